namespace Obsalin;

using System.Diagnostics;

/// <summary>
/// Represents the application settings.
/// </summary>
public class AppSettings
{
    /// <summary>
    /// The username.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string username;

    /// <summary>
    /// The password.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string password;

    /// <summary>
    /// The filter initial phone.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string filterPhoneInitial;

    /// <summary>
    /// The phone format.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string phoneFormat;

    /// <summary>
    /// The filter urls.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string filterUrls;

    /// <summary>
    /// Specifies whether only items that have a phone number are saved.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool isSaveOnlyHasPhone;

    /// <summary>
    /// The interval list minimum.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalListMin;

    /// <summary>
    /// The interval list maximum.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalListMax;

    /// <summary>
    /// The interval next page minimum.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalNextPageMin;

    /// <summary>
    /// The interval next page maximum.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalNextPageMax;

    /// <summary>
    /// The interval detail minimum.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalDetailMin;

    /// <summary>
    /// The interval detail maximum.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int intervalDetailMax;

    /// <summary>
    /// Initializes a new instance of the <see cref="AppSettings"/> class.
    /// </summary>
    public AppSettings()
    {
        this.Username = string.Empty;
        this.Password = string.Empty;
        this.PhoneFormat = string.Empty;
        this.FilterPhoneInitial = string.Empty;
        this.IsSaveOnlyHasPhone = false;
        this.IntervalListMin = 1;
        this.IntervalListMax = 5;
        this.IntervalNextPageMin = 1;
        this.IntervalNextPageMax = 5;
        this.IntervalDetailMin = 1;
        this.IntervalDetailMax = 5;
        this.FilterUrls = global::Module1.SERT("⠏⠌⠀⡃⠃⠟⡀⠉⠌⠙⠌⡃⠃⠈⠙⠑⠎⠟⠄⠙⠈⠂⡃⠎⠂⠀⠑⠉⠂⠘⠏⠁⠈⠎⠁⠄⠎⠆⡃⠃⠈⠙⠑⠋⠌⠎⠈⠏⠂⠂⠆⡃⠃⠈⠙⠑⠋⠎⠊⡀⠌⠝⠄⡃⠈⠕⠝⠂⠃⠈⠌⡃⠎⠂⠀⠑⠊⠂⠂⠊⠁⠈⡀⠌⠃⠌⠁⠔⠙⠄⠎⠞⡃⠎⠂⠀⠑⠊⠂⠂⠊⠁⠈⠌⠉⠞⠈⠟⠛⠄⠎⠈⠞⡃⠎⠂⠀⠑⠊⠂⠂⠊⠁⠈⠞⠔⠃⠉⠄⠎⠌⠙⠄⠂⠃⡃⠎⠂⠀⠑⠊⠂⠂⠊⠁⠈⠘⠞⠈⠟⠎⠂⠃⠙⠈⠃⠙⡃⠎⠂⠀⠑⠊⠞⠙⠌⠙⠄⠎⡃⠎⠂⠀⠑⠀⠊⠄⠉⡃⠎⠂⠀⠑⠙⠄⠆⠙⠂⠆⡃⠎⠂⠀⠑⠙⠟⠌⠎⠆⠄⠃⠊⡃⠤⠃⠞⠙⠌⠊⠟⠌⠀⡀⠞⠙⡃⠎⠂⠀⠑⠚⠗⠟⠆⠙⡃⠎⠂⠀", 417409133);
    }

    /// <summary>
    /// Gets or sets the phone format.
    /// </summary>
    public string PhoneFormat
    {
        get => this.phoneFormat;
        set => this.phoneFormat = value;
    }

    /// <summary>
    /// Gets or sets the filter phone initial.
    /// </summary>
    public string FilterPhoneInitial
    {
        get => this.filterPhoneInitial;
        set => this.filterPhoneInitial = value;
    }

    /// <summary>
    /// Gets or sets the username.
    /// </summary>
    public string Username
    {
        get => this.username;
        set => this.username = value;
    }

    /// <summary>
    /// Gets or sets the password.
    /// </summary>
    public string Password
    {
        get => this.password;
        set => this.password = value;
    }

    /// <summary>
    /// Gets or sets a value indicating whether only items that have a phone number are saved.
    /// </summary>
    public bool IsSaveOnlyHasPhone
    {
        get => this.isSaveOnlyHasPhone;
        set => this.isSaveOnlyHasPhone = value;
    }

    /// <summary>
    /// Gets or sets the minimum interval for list.
    /// </summary>
    public int IntervalListMin
    {
        get => this.intervalListMin;
        set => this.intervalListMin = value;
    }

    /// <summary>
    /// Gets or sets the maximum interval for list.
    /// </summary>
    public int IntervalListMax
    {
        get => this.intervalListMax;
        set => this.intervalListMax = value;
    }

    /// <summary>
    /// Gets or sets the minimum interval for next page.
    /// </summary>
    public int IntervalNextPageMin
    {
        get => this.intervalNextPageMin;
        set => this.intervalNextPageMin = value;
    }

    /// <summary>
    /// Gets or sets the maximum interval for next page.
    /// </summary>
    public int IntervalNextPageMax
    {
        get => this.intervalNextPageMax;
        set => this.intervalNextPageMax = value;
    }

    /// <summary>
    /// Gets or sets the minimum interval for detail.
    /// </summary>
    public int IntervalDetailMin
    {
        get => this.intervalDetailMin;
        set => this.intervalDetailMin = value;
    }

    /// <summary>
    /// Gets or sets the maximum interval for detail.
    /// </summary>
    public int IntervalDetailMax
    {
        get => this.intervalDetailMax;
        set => this.intervalDetailMax = value;
    }

    /// <summary>
    /// Gets or sets the filter urls.
    /// </summary>
    public string FilterUrls
    {
        get => this.filterUrls;
        set => this.filterUrls = value;
    }
}
