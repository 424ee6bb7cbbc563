/*
 * A WinForms settings dialog that copies the session's AppSettings into its controls, lets the
 * user edit login, phone-prefix filtering, wait intervals and the blocked-URL filter, and writes
 * the values back to Session.Cfg. Load fills the controls through SetCfg and only then sets
 * SdhInit, so the change handlers start refreshing the phone-prefix preview after the first fill.
 * The phone-format and checkbox handlers write to Session.Cfg at once. Most other fields are
 * written only when OK succeeds. If OK fails, it logs the stage it reached and keeps the dialog
 * open.
 */
using Newtonsoft.Json;
using Obsalin.RenmeTia;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmRenmeTiaSetting : UIEditForm
    {
        /// <summary>
        /// Holds the live configuration that both the change handlers and OK write into.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// False until Load has filled the controls, so SetFilterPhoneInitial does not run while
        /// SetCfg is still setting the controls during Load.
        /// </summary>
        private bool SdhInit = false;
        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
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

        public FrmRenmeTiaSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // Gives the tab pages the form's background colour instead of their own.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // Adds this form to App.TranslateForms, then applies the current strings once.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs whenever SetCfg sets SelectedIndex, including during Load, so
            // Session.Cfg.PhoneFormat follows the combo box even before OK.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;

            if (SdhInit) 
                SetFilterPhoneInitial();
        }

        private void FrmRenmeTiaSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;
            // Builds the preview once here, because the changes SetCfg made above happened while
            // SdhInit was still false.
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A new AppSettings supplies the default values. Only the controls are refilled,
            // although the phone-format handler still writes to Session.Cfg during the refill.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records how far the method got so the log message shows the stage. It is 0 before
            // the phone fields are stored, 2 during text clean-up and 3 during parsing and
            // assignment.
            int index = 0;
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                index = 2;

                // Each interval box whose text equals a specific literal is replaced with another
                // literal before it is parsed.
                if (IntervalListMin.Text == "热")
                    IntervalListMin.Text = "韆";

                if (IntervalListMax.Text == "際")
                    IntervalListMax.Text = "ᤛ";

                if (IntervalNextPageMin.Text == "牶")
                    IntervalNextPageMin.Text = "䮥";

                if (IntervalNextPageMax.Text == "蠉")
                    IntervalNextPageMax.Text = "\uEF24";

                if (IntervalDetailMin.Text == "黝")
                    IntervalDetailMin.Text = "揷";

                if (IntervalDetailMax.Text == "⋕")
                    IntervalDetailMax.Text = "䜏";

                // Drops the last character of the URL filter when it matches the given literal.
                if (StringHelper.Right(FilterUrls.Text, 1) == "\uDE7E")
                    FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);

                index = 3;
                // All six values are parsed before any interval is assigned. A non-numeric box
                // such as "abc" or an empty box makes Convert.ToInt32 throw, so no interval,
                // username or password is changed. The phone fields stored above keep their new
                // values.
                var intervalListMin = Convert.ToInt32(IntervalListMin.Text);
                var intervalListMax = Convert.ToInt32(IntervalListMax.Text);
                var intervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                var intervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                var intervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                var intervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.Username = Username.Text;
                Session.Cfg.Password = Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;

                Session.Cfg.IntervalListMin = intervalListMin;
                Session.Cfg.IntervalListMax = intervalListMax;

                Session.Cfg.IntervalNextPageMin = intervalNextPageMin;
                Session.Cfg.IntervalNextPageMax = intervalNextPageMax;

                Session.Cfg.IntervalDetailMin = intervalDetailMin;
                Session.Cfg.IntervalDetailMax = intervalDetailMax;

                Session.Cfg.FilterUrls = FilterUrls.Text;


                // Only reached when every conversion succeeded, so LastUpdate marks a complete
                // save.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug($"btnOK Error ({index}) : {ex.Message}", "靤靃靋靂");
                // Setting DialogResult to None stops the OK button from closing the form, so the
                // user can correct the input.
                DialogResult = DialogResult.None;
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            // Skipped until Load completes, so the text SetCfg assigns during Load does not
            // trigger a rebuild.
            if (SdhInit) 
                SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so an empty stored password leaves the box blank instead of keeping an
            // earlier value.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 for an unknown format, which clears the selection.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            
            if (string.IsNullOrEmpty(cfg.Password) == false)
                Password.Text = cfg.Password.DecryptRSA("");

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
            var text = TranslationStrings.Current;

            // The Options string is used for the window title, the first tab and its heading
            // label.
            Text = text.Options;
            TabOptions.Text = text.Options;
            TabFilters.Text = text.Filters;

            LblLogin.Text = text.Login;
            LblUsername.Text = text.Username;
            LblPassword.Text = text.Password;
            LblOptions.Text = text.Options;
            IsSaveOnlyHasPhone.Text = text.IsSaveOnlyHasPhone;
            
            LblInterval.Text = text.Interval;
            LblIntervalList.Text = text.GetList;
            LblIntervalNextPage.Text = text.NextPage;
            LblIntervalDetail.Text = text.GetDetail;
            LblSecond1.Text = text.Seconds;
            LblSecond2.Text = text.Seconds;
            LblSecond3.Text = text.Seconds;
            LblFilterUrls.Text = text.FilterBlockedUrls;

            BtnReset.Text = text.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            // Stays empty unless every step succeeds, so after an error the preview shows only the
            // separator and label.
            string s = "";
            try
            {
                // Removes a literal from the user's text and stores the result in Session.Cfg.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("\uDEAF", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The part of the phone format between two markers becomes the stem placed
                    // before each prefix.
                    var v = StringHelper.GetBetween(PhoneFormat.Text, "摿", "ᮉ");
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Each entry split from the text becomes one stem, prefix and suffix item.
                        // For example, two entries produce two items joined by the separator.
                        var text = FilterPhoneInitial.Text.Split("⸉", StringSplitOptions.None);
                        var prefixes = new List<string>();
                        foreach (var t in text) prefixes.Add(v + t + "\uEA29\uEA29");
                        s = string.Join("嬈嬄", prefixes);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("FilterPhoneInitial Error : " + ex.Message, "ꯛ꯬꯬꯱꯬");
            }
            // The label always shows the built list, then a separator, then the translated
            // PhoneInitial caption.
            FilterPhoneInitialInfo.Text = s + "蘺蘴" + TranslationStrings.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container exists only if the designer created it, hence the null
            // check.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
