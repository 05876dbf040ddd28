/*
 * Holds the English texts that the forms show, as fields of one shared instance that
 * FrmMotorflashCom and the tests read through CT.Current.
 */
namespace Obsalin;

/// <summary>
/// The texts that the forms show, in the current language (English).
/// </summary>
public class CT
{
    /// <summary>
    /// Every reader goes through this instance, so a new CT assigned here changes texts read
    /// afterwards, such as the count label, which rereads Count on each SetCount; grid headers keep
    /// the text from when the form was built.
    /// </summary>
    public static CT Current = new();

    public string Options = "Options";
    public string Filters = "Filters";
    public string Login = "Login";
    public string Username = "Username";
    public string Password = "Password";
    public string IsSaveOnlyHasPhone = "Save only sellers with a phone";
    public string Interval = "Interval";
    public string GetList = "Get list";
    public string NextPage = "Next page";
    public string GetDetail = "Get detail";
    public string Seconds = "seconds";
    public string FilterBlockedUrls = "Blocked URLs";
    public string ResetDefault = "Reset default";
    public string PhoneInitial = "phone initials";
    public string Settings = "Settings";
    public string Count = "Count";
    public string Name = "Name";
    public string Phone = "Phone";
    public string City = "City";
    public string Link = "Link";
    public string Page = "Page";
    public string Done = "Done";
    /// <summary>
    /// Run shows this followed by the server's reply, and the tests wait for a status starting with
    /// this text, so it should not begin with Done or the other way round.
    /// </summary>
    public string LoginFailed = "Login failed";
}
