/*
 * Checks the plug-in through AppPlugin for accounts whose settings file is written first, against
 * one shared MarketServer. Each test uses its own account id, so each has its own settings file.
 * Run and InSettings keep this thread's message loop going, because FrmMotorflashCom changes its
 * controls through Invoke and the settings dialog is modal. Zero intervals keep the runs fast.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Obsalin;
using Xunit;

/// <summary>
/// The plug-in as its host joins it: an AppPlugin for an account whose saved settings are given,
/// run against the stand-in marketplace site.
/// </summary>
public class PluginTests
{
    static readonly MarketServer Site = new();

    static AppPlugin Plugin(int id, Action<AppSettings> settings)
    {
        // FrmMotorflashCom reads this when a run starts, so it has to be set before Start.
        Environment.SetEnvironmentVariable("MOTORFLASH_URL", Site.Url);
        AppSession session = new(Account(id));
        session.Cfg = new AppSettings { IntervalListMin = 0, IntervalListMax = 0, IntervalNextPageMin = 0, IntervalNextPageMax = 0, IntervalDetailMin = 0, IntervalDetailMax = 0 };
        settings(session.Cfg);
        // AppSession reads the file in its constructor, so the settings must be on disk before the
        // plug-in is built.
        session.Save();
        AppPlugin plugin = new(Account(id), null);
        plugin.PluginForm().Show();
        return plugin;
    }

    static Account Account(int id) => new() { Code = "test", Id = id };

    /// <summary>
    /// Searches all nested controls; Single throws when the name is missing or repeated.
    /// </summary>
    static Control Find(Control form, string name) => form.Controls.Find(name, true).Single();

    /// <summary>
    /// Starts the plug-in and returns the grid's rows once the run has ended.
    /// </summary>
    static string[] Run(AppPlugin plugin, string end)
    {
        plugin.Start();
        Control status = Find(plugin.FrmPlugin, "LblStatus");
        // DoEvents lets the Invoke calls of the background run execute on this thread; without it
        // they would wait forever. After 20 seconds the assert below fails with whatever status
        // was last shown.
        for (DateTime until = DateTime.Now.AddSeconds(20); !status.Text.StartsWith(end) && DateTime.Now < until; Thread.Sleep(10)) Application.DoEvents();
        Assert.StartsWith(end, status.Text);
        // string.Join writes a null cell as empty, so a seller with no city gives
        // "Budi|+6281311112222||link".
        return ((DataGridView)Find(plugin.FrmPlugin, "Grid")).Rows.Cast<DataGridViewRow>()
            .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
    }

    /// <summary>
    /// Opens the settings dialog from the plug-in form and does what a user would in it.
    /// </summary>
    static void InSettings(AppPlugin plugin, Action<Form> act)
    {
        // ShowDialog blocks inside its own message loop, so the user's part runs from Idle once
        // the dialog is open; the handler removes itself first so it acts only once.
        EventHandler idle = null;
        idle = (s, e) =>
        {
            Form dialog = Application.OpenForms.OfType<FrmMotorflashComSetting>().FirstOrDefault();
            if (dialog == null) return;
            Application.Idle -= idle;
            // Clicking OK there closes the dialog, ShowDialog returns and the form saves the
            // settings before InSettings returns.
            act(dialog);
        };
        Application.Idle += idle;
        ((Button)Find(plugin.FrmPlugin, "BtnSettings")).PerformClick();
    }

    [Fact]
    public void Start_CollectsTheSellersOfEveryPageAndCountsThem()
    {
        // With three ads to a page, six sellers take two pages and the empty third ends the run;
        // the blocked host removes Dewi, whom the next test sees.
        AppPlugin plugin = Plugin(1, c => (c.Username, c.Password, c.PhoneFormat, c.FilterUrls) = ("demo", "secret", "International (+62)", "example.net"));
        string ad = Site.Url + "ad/";
        Assert.Equal(new[]
        {
            $"Garuda Motor|+6281234567890|Jakarta|{ad}toyota-avanza-2019", $"Budi|+6281311112222||{ad}honda-jazz-2017",
            $"Citra Mobil||Bandung|{ad}suzuki-ertiga-2020", $"Eko|+6282155556666||{ad}mitsubishi-xpander-2021",
            $"Fajar Auto|+6287712345678|Surabaya|{ad}nissan-livina-2016", $"Gita|||{ad}toyota-rush-2022",
        }, Run(plugin, CT.Current.Done));
        Assert.Equal("Count: 6", Find(plugin.FrmPlugin, "LblCount").Text);
        plugin.ResetCount();
        Assert.Equal("Count: 0", Find(plugin.FrmPlugin, "LblCount").Text);
    }

    [Theory]
    [InlineData("", "", true, "Garuda Motor|+62 812-3456-7890,Budi|0813 1111 2222,Dewi|0812 9999 0000,Eko|62821 5555 6666,Fajar Auto|+62 877-1234-5678")]
    [InlineData("Local (0)", "81", false, "Garuda Motor|081234567890,Budi|081311112222,Dewi|081299990000")]
    public void Start_SavesOnlyTheSellersThatPassTheFilters(string format, string initials, bool onlyWithPhone, string sellers)
    {
        // The first case keeps the site's own phone text and drops the sellers without a phone;
        // the second formats locally and keeps only phones whose part after the prefix begins with
        // 81.
        AppPlugin plugin = Plugin(2, c => (c.Username, c.Password, c.PhoneFormat, c.FilterPhoneInitial, c.IsSaveOnlyHasPhone) = ("demo", "secret", format, initials, onlyWithPhone));
        Assert.Equal(sellers, string.Join(",", Run(plugin, CT.Current.Done).Select(r => string.Join("|", r.Split('|').Take(2)))));
    }

    [Fact]
    public void Start_EndsWithTheRefusalWhenTheLoginIsRefused()
    {
        AppPlugin plugin = Plugin(3, c => (c.Username, c.Password) = ("demo", "wrong"));
        // The run stops before any list page, and the status carries the server's reply after the
        // refusal text.
        Assert.Empty(Run(plugin, CT.Current.LoginFailed));
        Assert.Contains("Wrong username or password", Find(plugin.FrmPlugin, "LblStatus").Text);
    }

    [Fact]
    public void Settings_ShowTheSavedValuesAndSaveTheEditedOnesOnOk()
    {
        AppPlugin plugin = Plugin(4, c => c.Username = "demo");
        string shown = null, info = null;
        InSettings(plugin, dialog =>
        {
            shown = Find(dialog, "Username").Text;
            Find(dialog, "Username").Text = "seller";
            ((ComboBox)Find(dialog, "PhoneFormat")).SelectedIndex = 1;
            Find(dialog, "FilterPhoneInitial").Text = "81";
            info = Find(dialog, "FilterPhoneInitialInfo").Text;
            Find(dialog, "IntervalDetailMax").Text = "9";
            Find(dialog, "FilterUrls").Text = "example.net";
            ((Button)Find(dialog, "btnOK")).PerformClick();
        });
        // A fresh AppSession rereads the file, so this checks what OK wrote, not the dialog's copy
        // in memory.
        AppSettings saved = new AppSession(Account(4)).Cfg;
        Assert.Equal("demo", shown);
        // Choosing the local format and typing 81 must show an example beginning 081.
        Assert.Contains("081", info);
        Assert.Equal(("seller", "Local (0)", "81", 9, "example.net"), (saved.Username, saved.PhoneFormat, saved.FilterPhoneInitial, saved.IntervalDetailMax, saved.FilterUrls));
    }

    [Fact]
    public void Settings_ResetShowsTheDefaultsAndABadIntervalStopsTheSavingThere()
    {
        AppPlugin plugin = Plugin(5, c => c.Username = "demo");
        string username = null, listMax = null;
        InSettings(plugin, dialog =>
        {
            ((Button)Find(dialog, "BtnReset")).PerformClick();
            (username, listMax) = (Find(dialog, "Username").Text, Find(dialog, "IntervalListMax").Text);
            Find(dialog, "Username").Text = "seller";
            Find(dialog, "IntervalListMax").Text = "many";
            ((Button)Find(dialog, "btnOK")).PerformClick();
        });
        AppSettings saved = new AppSession(Account(5)).Cfg;
        // After Reset the dialog shows an empty username and a list maximum of 5.
        Assert.Equal(("", "5"), (username, listMax));
        // OK still saves despite the bad value: the username and a list minimum of 1 are saved,
        // while the list maximum keeps its earlier 0.
        Assert.Equal(("seller", 1, 0), (saved.Username, saved.IntervalListMin, saved.IntervalListMax));
    }
}
