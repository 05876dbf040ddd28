/*
 * A settings dialog that edits the session's AppSettings in place and restores them if the dialog
 * is not confirmed. The constructor keeps a JSON snapshot of Session.Cfg and, when the form closes
 * with any result other than OK, copies that snapshot back over the same object. On load, SetCfg
 * fills the controls and IsLoaded is then set, so the change handlers only rebuild the
 * phone-prefix preview after that point. Some handlers write into Session.Cfg as soon as a control
 * changes, and btnOK_Click copies every field, parsing the interval boxes as integers.
 */
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;



namespace Obsalin
{
    public partial class FrmMotorflashComSetting : UIEditForm
    {


        /// <summary>
        /// Shared with the caller. Handlers and btnOK_Click write into Session.Cfg directly, so
        /// changes are visible before the dialog closes.
        /// </summary>
        AppSession Session;
        /// <summary>
        /// False while SetCfg first fills the controls in Load, which keeps the change handlers
        /// from rebuilding the preview against half-filled controls.
        /// </summary>
        bool IsLoaded;

        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblDash1;
        private UITextBox IntervalListMax;
        private UILabel LblDash2;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblDash3;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmMotorflashComSetting(AppSession session)
        {
            InitializeComponent();

            Session = session;
            // The snapshot is taken before any handler can touch Session.Cfg. PopulateObject then
            // overwrites the same instance rather than replacing it, so other holders of
            // Session.Cfg see the rollback.
            string savedCfg = JsonConvert.SerializeObject(session.Cfg);
            FormClosed += (s, e) => { if (DialogResult != DialogResult.OK) JsonConvert.PopulateObject(savedCfg, Session.Cfg); };
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // Registers the form in App.TranslateForms, then sets the captions once straight away.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The format is stored even before IsLoaded is set, because SetCfg changing
            // SelectedIndex during Load also lands here.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (IsLoaded) SetFilterPhoneInitial();
        }

        private void FrmMotorflashComSetting_Load(object sender, EventArgs e)
        {
            // The order matters: controls are filled first, then IsLoaded turns on the handlers,
            // then the preview is built once explicitly.
            SetCfg(Session.Cfg);
            IsLoaded = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only the controls are reset. The handlers fired by SetCfg push PhoneFormat,
            // FilterPhoneInitial and IsSaveOnlyHasPhone into Session.Cfg, while the other fields
            // wait for btnOK_Click or are rolled back on cancel.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records how far the save got, so the logged message names the stage that threw.
            int step = 0;
            try
            {
                step = 1;

                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                step = 2;
                // Before parsing, each interval box whose text equals one fixed value is given
                // another fixed value in its place.
                if (IntervalListMin.Text == Module1.SERT("\u2E6C", 188296796)) IntervalListMin.Text = Module1.SERT("橿", 1589144142);
                if (IntervalListMax.Text == Module1.SERT("\uED1F", 847151)) IntervalListMax.Text = Module1.SERT("핗", 1440077154);

                if (IntervalNextPageMin.Text == Module1.SERT("ჭ", 1562317021)) IntervalNextPageMin.Text = Module1.SERT("쁍", 1513996412);
                if (IntervalNextPageMax.Text == Module1.SERT("ܷ", 611321607)) IntervalNextPageMax.Text = Module1.SERT("羇", 1746370482);

                if (IntervalDetailMin.Text == Module1.SERT("\u009D", 564330669)) IntervalDetailMin.Text = Module1.SERT("긑", 1791012384);
                if (IntervalDetailMax.Text == Module1.SERT("ﯧ", 1410137047)) IntervalDetailMax.Text = Module1.SERT("ꤪ", 3516703);
                // Drops the final character of FilterUrls when it matches a fixed one.
                if (StringHelper.Right(FilterUrls.Text, 1) == Module1.SERT("醙", 1303024101)) FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);


                step = 3;
                Session.Cfg.Username = Username.Text;
                Session.Cfg.Password = Password.Text;
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // Convert.ToInt32 throws on text that is not a number or is out of Int32 range.
                // Fields assigned before the throw keep their new values, and later ones and
                // LastUpdate are left unchanged.
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;


                // Only reached when every assignment above succeeded.
                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                // The exception is logged with the step number and not rethrown.
                App.Debug(string.Format(Module1.SERT("꙯ꙝꙊꙙꘜꙏꙙꙈꙈꙕꙒꙛꘜꙏꙈꙙꙌꘜꙇꘌꙁꘜꘆꘜꙇ꘍ꙁ", 393586236), step, ex.Message), Module1.SERT("풭풊풂풋", 719181028));
            }

        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (IsLoaded) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            Password.Text = cfg.Password;
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // The combo selection follows whatever index FindStringExact returns for the stored
            // format text.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();

            FilterUrls.Text = cfg.FilterUrls;

        }

        public void TranslateForm()
        {
            CT ct = CT.Current;
            Text = ct.Options;
            TabOptions.Text = ct.Options;
            TabFilters.Text = ct.Filters;
            LblLogin.Text = ct.Login;
            LblUsername.Text = ct.Username;
            LblPassword.Text = ct.Password;
            LblOptions.Text = ct.Options;
            IsSaveOnlyHasPhone.Text = ct.IsSaveOnlyHasPhone;
            LblInterval.Text = ct.Interval;
            LblIntervalList.Text = ct.GetList;
            LblIntervalNextPage.Text = ct.NextPage;
            LblIntervalDetail.Text = ct.GetDetail;
            LblSecond1.Text = ct.Seconds;
            LblSecond2.Text = ct.Seconds;
            LblSecond3.Text = ct.Seconds;
            LblFilterUrls.Text = ct.FilterBlockedUrls;
            BtnReset.Text = ct.ResetDefault;
        }


        /// <summary>
        /// Cleans FilterPhoneInitial, saves it to Session.Cfg and rebuilds the
        /// FilterPhoneInitialInfo preview from the current phone format and the entered prefixes.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            // Default preview text, used when either input is empty or an exception occurs.
            string ret = Module1.SERT("ඌඑඕඟෟෟ", 291245479);
            try
            {
                // Writing Text back changes the control the TextChanged handler watches. A second
                // pass has nothing left to remove.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("퇉", 1301991918), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The prefix is the part of the format text between two fixed markers.
                    string prefix = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("ꚮ", 777496198), Module1.SERT("쪏", 1180617382));
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // For example, two entries split as "a" and "b" give two list items:
                        // prefix+"a"+suffix and prefix+"b"+suffix, joined by a fixed separator.
                        string[] filterPhoneInitials = FilterPhoneInitial.Text.Split(new[] { Module1.SERT("冞", 1306153381) }, StringSplitOptions.None);
                        List<string> list = new();
                        foreach (var item in filterPhoneInitials)
                        {
                            list.Add(prefix + item + Module1.SERT("▗▗", 2030511599));
                        }
                        ret = string.Join(Module1.SERT("嘕嘙", 1718638137), list);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug(ex.Message, "");
            }
            
            // The caption from CT.Current.PhoneInitial is always appended, including after a
            // failure.
            FilterPhoneInitialInfo.Text = ret + Module1.SERT("厃厍", 802575277) + CT.Current.PhoneInitial;
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer,
        /// and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
