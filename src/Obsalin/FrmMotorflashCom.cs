/*
 * The plug-in form of one account: Start() reads the marketplace site's list pages in the
 * background and adds each seller that passes the account's settings to the grid and the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AngleSharp.Html.Parser;
using Newtonsoft.Json;
using Sunny.UI;

namespace Obsalin;

/// <summary>
/// The plug-in's own form: its constructor builds the grid, the count label and the settings
/// button, and Start runs Run on a pool thread, which changes controls only through Invoke.
/// </summary>
public class FrmMotorflashCom : Form
{
    /// <summary>
    /// The country code that a phone loses before it is written in the chosen format.
    /// </summary>
    private const string CountryCode = "62";

    private readonly AppSession Session;
    private readonly DataGridView Grid = new() { Name = "Grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
    private readonly UILabel LblStatus = new() { Name = "LblStatus", Dock = DockStyle.Bottom };
    private readonly UILabel LblCount = new() { Name = "LblCount", AutoSize = true, Padding = new Padding(0, 8, 0, 0) };
    /// <summary>
    /// Cancelled when the form is disposed, which ends any pending Wait or request of Run.
    /// </summary>
    private readonly CancellationTokenSource Stopping = new();
    private readonly Random Rnd = new();
    /// <summary>
    /// Changed only on the UI thread (constructor, ResetCount and the Invoke in Run), so the
    /// increments in Run cannot overlap.
    /// </summary>
    private int Count;

    public FrmMotorflashCom(Account account, dynamic frmMenu)
    {
        Session = new AppSession(account);
        CT ct = CT.Current;
        Grid.Columns.Add("Name", ct.Name);
        Grid.Columns.Add("Phone", ct.Phone);
        Grid.Columns.Add("City", ct.City);
        Grid.Columns.Add("Link", ct.Link);
        UISymbolButton settings = new() { Name = "BtnSettings", Text = ct.Settings, AutoSize = true };
        settings.Click += (s, e) =>
        {
            using FrmMotorflashComSetting frm = new(Session);
            // Only OK writes the edited settings to the account's file; Run reads Session.Cfg when
            // it starts, so a run already going keeps its old settings.
            if (frm.ShowDialog() == DialogResult.OK) Session.Save();
        };
        FlowLayoutPanel bar = new() { Dock = DockStyle.Top, Height = 34 };
        bar.Controls.AddRange(new Control[] { settings, LblCount });
        Controls.AddRange(new Control[] { Grid, LblStatus, bar });
        Disposed += (s, e) => Stopping.Cancel();
        ResetCount();
    }

    public void ResetCount()
    {
        SetCount(0);
    }

    /// <summary>
    /// Starts a run in the background and returns at once; closing the form ends it.
    /// </summary>
    public void Start()
    {
        Task.Run(() => Run(Stopping.Token));
    }

    private void SetCount(int count)
    {
        Count = count;
        LblCount.Text = $"{CT.Current.Count}: {count}";
    }

    private void Status(string text)
    {
        // Run calls this from a pool thread, so the label is set through Invoke, which waits until
        // the UI thread has done it; on a disposed form it throws, which the catch in Run ignores
        // because Stopping is then cancelled.
        Invoke(new Action(() => LblStatus.Text = text));
    }

    /// <summary>
    /// Waits a random whole number of seconds from min to max.
    /// </summary>
    private Task Wait(int min, int max, CancellationToken token)
    {
        // Random.Next excludes its upper bound, hence max + 1: min 2 and max 5 give 2, 3, 4 or 5
        // seconds, and 0 and 0 give no wait; min 3 with max 1 makes Next throw, and the catch
        // shows that message as the status.
        return Task.Delay(Rnd.Next(min, max + 1) * 1000, token);
    }

    private async Task Run(CancellationToken token)
    {
        AppSettings cfg = Session.Cfg;
        CT ct = CT.Current;
        try
        {
            using HttpClient http = new(new HttpClientHandler { CookieContainer = new CookieContainer() })
            {
                // The relative paths below, such as "login" and "list?page=2", resolve against
                // this address; the tests and the host set the variable to their local server.
                BaseAddress = new Uri(Environment.GetEnvironmentVariable("MOTORFLASH_URL") ?? "https://www.motorflash.com/")
            };
            if (!string.IsNullOrEmpty(cfg.Username))
            {
                // The cookie container keeps the session cookie from this reply, so later user
                // requests are sent as the logged-in account.
                HttpResponseMessage login = await http.PostAsync("login", new FormUrlEncodedContent(new Dictionary<string, string> { ["username"] = cfg.Username, ["password"] = cfg.Password }), token);
                if (!login.IsSuccessStatusCode)
                {
                    string message = $"{ct.LoginFailed}: {await login.Content.ReadAsStringAsync()}";
                    App.Debug(message, ct.Login);
                    Status(message);
                    return;
                }
            }
            string prefix = StringHelper.GetBetween(cfg.PhoneFormat, Module1.SERT("ꚮ", 777496198), Module1.SERT("쪏", 1180617382));
            // Empty pieces are kept here, and an empty initial matches every phone that starts
            // with the prefix.
            string[] initials = cfg.FilterPhoneInitial.Split(new[] { Module1.SERT("冞", 1306153381) }, StringSplitOptions.None);
            string[] blocked = cfg.FilterUrls.Split(new[] { Module1.SERT("醙", 1303024101) }, StringSplitOptions.RemoveEmptyEntries).Select(d => d.Trim()).ToArray();
            // No upper bound: the run ends only at a list page with no ads, on an error or on
            // cancellation.
            for (int page = 1; ; page++)
            {
                Status($"{ct.Page} {page}");
                await Wait(cfg.IntervalListMin, cfg.IntervalListMax, token);
                var ads = new HtmlParser().ParseDocument(await http.GetStringAsync($"list?page={page}")).QuerySelectorAll("a.ad");
                if (ads.Length == 0) break;
                foreach (var ad in ads)
                {
                    // A relative href becomes absolute against the base address; an absolute one
                    // is kept as it is.
                    Uri link = new(http.BaseAddress, ad.GetAttribute("href"));
                    if (blocked.Any(d => link.Host == d || link.Host.EndsWith("." + d))) continue;
                    await Wait(cfg.IntervalDetailMin, cfg.IntervalDetailMax, token);
                    OlxUserData user = JsonConvert.DeserializeObject<OlxUserData>(await http.GetStringAsync($"api/users/{ad.GetAttribute("data-user")}"));
                    string phone = user.phone;
                    if (!string.IsNullOrEmpty(cfg.PhoneFormat) && !string.IsNullOrEmpty(phone))
                    {
                        string digits = new(phone.Where(char.IsDigit).ToArray());
                        // Non-digits are removed, then a leading 62 or 0: "+62 812-3456-7890"
                        // becomes 6281234567890, then 81234567890, and the prefix goes in front;
                        // "0813 1111 2222" becomes 81311112222.
                        phone = prefix + (digits.StartsWith(CountryCode) ? digits.Substring(CountryCode.Length) : digits.StartsWith("0") ? digits.Substring(1) : digits);
                    }
                    if (cfg.IsSaveOnlyHasPhone && string.IsNullOrEmpty(phone)) continue;
                    // Initials are tested after the prefix, and a missing phone counts as empty,
                    // so it fails every non-empty initial even when IsSaveOnlyHasPhone is off.
                    if (!string.IsNullOrEmpty(cfg.FilterPhoneInitial) && !initials.Any(i => (phone ?? "").StartsWith(prefix + i))) continue;
                    // Invoke waits for the UI thread, so rows are added in the order the ads are
                    // read and Count cannot be stale.
                    Invoke(new Action(() =>
                    {
                        Grid.Rows.Add(user.name, phone, user.showroom_address?.city, link.ToString());
                        SetCount(Count + 1);
                    }));
                }
                await Wait(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, token);
            }
            Status(ct.Done);
        }
        catch (Exception ex)
        {
            // Closing the form cancels the token, making a delay or an Invoke throw; the status is
            // then left alone because the form is gone.
            if (token.IsCancellationRequested) return;
            App.Debug(ex.Message, "Run");
            Status(ex.Message);
        }
    }
}
