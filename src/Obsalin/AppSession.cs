using System;
using System.IO;
using Newtonsoft.Json;

namespace Obsalin;

/// <summary>
/// One account's settings, kept in a JSON file named after the account beside the plug-in.
/// </summary>
public class AppSession
{
    public AppSettings Cfg;

    public DateTime LastUpdate;

    private readonly string path;

    public AppSession(Account account)
    {
        path = Path.Combine(Path.GetDirectoryName(typeof(AppSession).Assembly.Location), $"{account.Code}_{account.Id}.json");
        Cfg = File.Exists(path) ? JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(path)) : new AppSettings();
    }

    /// <summary>
    /// Writes Cfg to the account's file.
    /// </summary>
    public void Save()
    {
        File.WriteAllText(path, JsonConvert.SerializeObject(Cfg, Formatting.Indented));
    }
}
