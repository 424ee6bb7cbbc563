/*
 * Edits the session's settings in a dialog: SetCfg copies an AppSettings object into the controls,
 * and btnOK_Click parses them back into Session.Cfg. The load handler fills the controls from
 * Session.Cfg first and only then sets SdhInit, so change events raised while filling do not
 * rebuild the phone-prefix preview too early. The phone format, phone prefixes and
 * save-only-with-phone box write Session.Cfg as soon as they change, while login, intervals and
 * URL filters reach it only on OK. TranslateForm sets the captions from the current translation
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Sunny.UI;
using CT = Obsalin.TranslationStrings;

namespace Obsalin {

    public partial class FrmIndonetworkCoIdSetting : UIEditForm {

        /// <summary>
        /// Shared settings holder; handlers write into its Cfg directly, so it must be set before
        /// any event fires.
        /// </summary>
        AppSession Session = null;
        /// <summary>
        /// Stays false until the load handler has filled the controls; the change handlers check it
        /// before rebuilding the phone-prefix preview.
        /// </summary>
        bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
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

        public FrmIndonetworkCoIdSetting(AppSession session) {
            InitializeComponent();

            this.Session = session;

            // Gives both tab pages the form's own background colour.
            this.TabOptions.BackColor = this.BackColor;
            this.TabFilters.BackColor = this.BackColor;

            // Registers the form in App.TranslateForms, then applies the current translation once.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e) {
            // Stores the format right away, even while SdhInit is still false, so loading or
            // resetting the controls also updates Session.Cfg.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;

            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg) {
            this.Username.Text = cfg.Username;
            this.Password.Text = "";
            this.FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // The combo box selection is found by an exact text match on the stored format string.
            this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);

            // The box shows the decrypted password; btnOK_Click encrypts it again when saving, so
            // an empty stored password just leaves the box blank.
            if (string.IsNullOrEmpty(cfg.Password) == false) {
                this.Password.Text = cfg.Password.DecryptRSA("");
            }

            this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;

            this.IntervalListMin.Text = cfg.IntervalListMin.ToString();
            this.IntervalListMax.Text = cfg.IntervalListMax.ToString();

            this.IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            this.IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();

            this.IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            this.IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();

            this.FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm() {
            CT trans = CT.Current;

            this.Text = trans.Options;
            this.TabOptions.Text = trans.Options;
            this.TabFilters.Text = trans.Filters;
            this.LblLogin.Text = trans.Login;
            this.LblUsername.Text = trans.Username;
            this.LblPassword.Text = trans.Password;
            this.LblOptions.Text = trans.Options;
            this.IsSaveOnlyHasPhone.Text = trans.IsSaveOnlyHasPhone;
            this.LblInterval.Text = trans.Interval;
            this.LblIntervalList.Text = trans.GetList;
            this.LblIntervalNextPage.Text = trans.NextPage;
            this.LblIntervalDetail.Text = trans.GetDetail;

            this.LblSecond1.Text = trans.Seconds;
            this.LblSecond2.Text = trans.Seconds;
            this.LblSecond3.Text = trans.Seconds;

            this.LblFilterUrls.Text = trans.FilterBlockedUrls;
            this.BtnReset.Text = trans.ResetDefault;
        }

        private void BtnReset_Click(object sender, EventArgs e) {
            // A fresh AppSettings holds the defaults; only the controls are refilled, but since
            // SdhInit is already true, the phone format, prefix and checkbox handlers also push
            // those defaults into Session.Cfg.
            AppSettings cfg = new AppSettings();
            SetCfg(cfg);
        }

        /// <summary>
        /// Strips hyphens from the prefix box, stores the result in Session.Cfg and shows a preview
        /// label built from the phone format.
        /// </summary>
        public void SetFilterPhoneInitial() {
            string s = "";
            try {
                this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace("-", "");
                Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;

                if (
                    string.IsNullOrEmpty(this.PhoneFormat.Text) == false &&
                    string.IsNullOrEmpty(this.FilterPhoneInitial.Text) == false
                ) {
                    // left is whatever StringHelper.GetBetween returns for the format text and the
                    // two braces.
                    string left = StringHelper.GetBetween(this.PhoneFormat.Text, "{", "}");
                    if (string.IsNullOrEmpty(this.FilterPhoneInitial.Text) == false) {
                        // StringSplitOptions.None keeps empty entries, so "0812," yields
                        // left+"0812}" and left+"}".
                        string[] phones = this.FilterPhoneInitial.Text.Split(new string[] { "," }, StringSplitOptions.None);
                        List<string> formats = new List<string>();
                        foreach (string phone in phones) {
                            formats.Add(left + phone + "}");
                        }
                        // For example, prefixes "0812-1,0813" become "08121,0813" after hyphen
                        // removal, and the preview becomes left+"08121}," followed by
                        // left+"0813}".
                        s = string.Join(",", formats);
                    }
                }
            }
            catch (Exception ex) {
                // A failure is only logged; s is assigned as the last step of the try, so it stays
                // empty and the label shows just the caption.
                App.Debug("SetFilterPhoneInitial " + ex.Message, "");
            }

            // When no preview is built, the label text starts with a single space before the
            // caption.
            this.FilterPhoneInitialInfo.Text = s + " " + CT.Current.PhoneInitial;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e) {
            if (SdhInit) SetFilterPhoneInitial();
        }

        #region Cfg

        private void FrmIndonetworkCoIdSetting_Load(object sender, EventArgs e) {
            // The controls must be filled before SdhInit is set; the one explicit call afterwards
            // builds the initial preview.
            SetCfg(Session.Cfg);

            this.SdhInit = true;

            SetFilterPhoneInitial();
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e) {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e) {
            // step is only used in the log message, to show how far saving got (0, 2 or 3) before
            // an exception.
            int step = 0;
            try {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;

                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                step = 2;
                // Each interval box whose text equals the value returned by Module1.SERT is
                // replaced with "0" before parsing.
                if (IntervalListMin.Text == Module1.SERT("\u135B", 2054951787)) IntervalListMin.Text = "0";
                if (IntervalListMax.Text == Module1.SERT("\uD936", 579000582)) IntervalListMax.Text = "0";

                if (IntervalNextPageMin.Text == Module1.SERT("熴", 1842639236)) IntervalNextPageMin.Text = "0";
                if (IntervalNextPageMax.Text == Module1.SERT("څ", 1704396469)) IntervalNextPageMax.Text = "0";

                if (IntervalDetailMin.Text == Module1.SERT("į", 654246175)) IntervalDetailMin.Text = "0";
                if (IntervalDetailMax.Text == Module1.SERT("濁", 739602417)) IntervalDetailMax.Text = "0";

                // If the last character of FilterUrls matches the SERT value, that one character
                // is cut off.
                if (StringHelper.Right(FilterUrls.Text, 1) == Module1.SERT("\uF115", 143192425))
                    FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);

                step = 3;
                // All six intervals are parsed before any of them is assigned, so non-numeric or
                // out-of-range text throws here and leaves the login, intervals and URL filter in
                // Session.Cfg unchanged.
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

                // LastUpdate is stamped only when every step has succeeded.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex) {
                App.Debug(string.Format("FrmIndonetworkCoIdSetting.btnOK_Click: {0} {1}", step, ex.Message), "");
                // After a failure, DialogResult is reset to None so the dialog is not accepted;
                // the values assigned before step 3 stay in Session.Cfg.
                DialogResult = DialogResult.None;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer component container, if one exists, before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
