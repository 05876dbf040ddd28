/*
 * Binds one account to its own plug-in form and the template frame hosting it; the host's start,
 * stop and count-reset calls all go to that plug-in form.
 */
using System.Threading.Tasks;

namespace Obsalin;

public class AppPlugin : IPlugin2
{
    public readonly Account Account;

    public readonly FrmTemplate FrmTemplate;

    public readonly FrmMotorflashCom FrmPlugin;

    public AppPlugin(Account account, dynamic frmMenu)
    {
        Account = account;
        // The plug-in form is built first because the template constructor takes it.
        FrmPlugin = new FrmMotorflashCom(account, frmMenu);
        FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
    }

    public string Name()
    {
        return Account.Code + global::Module1.SERT("", 1675096397) + Account.Id;
    }

    public FrmTemplate PluginForm()
    {
        return FrmTemplate;
    }

    public void Stop()
    {
        FrmPlugin.Close();
    }

    public void ResetCount()
    {
        FrmPlugin.ResetCount();
    }

    /// <summary>
    /// With no await inside, this runs synchronously and returns an already-completed task once
    /// FrmPlugin.Start returns.
    /// </summary>
    public async Task Start()
    {
        FrmPlugin.Start();
    }
}
