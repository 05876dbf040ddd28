/*
 * Stand-in for the program that loads the plug-in: its plug-in contract (IPlugin2), the account it
 * hands in, the template frame that hosts a plug-in form, and a Main that does the host's part.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

public interface IPlugin2
{
    string Name();
    FrmTemplate PluginForm();
    Task Start();
    void Stop();
    void ResetCount();
}

public class Account
{
    public string Code;
    public int Id;
}

/// <summary>A frame that shows the plug-in form filling it.</summary>
public class FrmTemplate : Form
{
    public FrmTemplate(Account account, dynamic frmMenu, Form plugin)
    {
        plugin.TopLevel = false;
        plugin.FormBorderStyle = FormBorderStyle.None;
        plugin.Dock = DockStyle.Fill;
        Controls.Add(plugin);
        plugin.Show();
    }
}

public static class Host
{
    /// <summary>Opens the host's menu window with the plug-in built beside this program in it.</summary>
    [STAThread]
    public static void Main(string[] args)
    {
        if (Environment.GetEnvironmentVariable("MOTORFLASH_URL") == null)
            Environment.SetEnvironmentVariable("MOTORFLASH_URL", new MarketServer().Url);
        string dir = Path.GetDirectoryName(typeof(Host).Assembly.Location);
        Type type = Assembly.LoadFrom(Path.Combine(dir, args.FirstOrDefault() ?? "Obsalin.dll")).GetTypes()
            .First(t => typeof(IPlugin2).IsAssignableFrom(t));
        var menu = new Form { Width = 900, Height = 600 };
        var plugin = (IPlugin2)Activator.CreateInstance(type, new Account { Code = "motorflash", Id = 1 }, menu);
        menu.Text = plugin.Name();
        var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
        foreach (var (text, act) in new (string, Action)[] { ("Start", () => plugin.Start()), ("Stop", plugin.Stop), ("Reset count", plugin.ResetCount) })
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => act();
            bar.Controls.Add(button);
        }
        FrmTemplate frame = plugin.PluginForm();
        frame.TopLevel = false;
        frame.FormBorderStyle = FormBorderStyle.None;
        frame.Dock = DockStyle.Fill;
        menu.Controls.Add(frame);
        menu.Controls.Add(bar);
        frame.Show();
        Application.Run(menu);
    }
}
