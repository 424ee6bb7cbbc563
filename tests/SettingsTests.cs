using System;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

namespace Obsalin.Tests
{
    public class SettingsTests
    {
        private static AppSession NewSession()
        {
            return new AppSession("RenmeTia", "RenmeTia", new AppSettings());
        }

        private static void Type(Form form, string name, string text)
        {
            Ui.Find<UITextBox>(form, name).Text = text;
        }

        private static void ClickOk(Form form)
        {
            Ui.Find<Button>(form, "btnOK").PerformClick();
        }

        [Fact]
        public void OptionsOkStoresEveryFieldAndSavesTheSession()
        {
            var session = NewSession();
            var before = session.LastUpdate;
            using (var main = Ui.ShowMain(session))
            {
                var timer = new Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.OfType<FrmRenmeTiaSetting>().FirstOrDefault();
                    if (dialog == null || !dialog.Visible) return;
                    timer.Stop();
                    Type(dialog, "Username", "budi");
                    Type(dialog, "Password", "rahasia");
                    Ui.Find<UIComboBox>(dialog, "PhoneFormat").SelectedIndex = 1;
                    Type(dialog, "FilterPhoneInitial", "8");
                    Ui.Find<UICheckBox>(dialog, "IsSaveOnlyHasPhone").Checked = true;
                    Type(dialog, "IntervalListMin", "2");
                    Type(dialog, "IntervalListMax", "3");
                    Type(dialog, "IntervalNextPageMin", "4");
                    Type(dialog, "IntervalNextPageMax", "6");
                    Type(dialog, "IntervalDetailMin", "7");
                    Type(dialog, "IntervalDetailMax", "9");
                    Type(dialog, "FilterUrls", "*ads*");
                    ClickOk(dialog);
                };
                timer.Start();
                Ui.Find<UISymbolButton>(main, "BtnOtherOptions").PerformClick();
            }

            var saved = Program.ReadSession();
            var cfg = saved.Cfg;
            Assert.Equal(new object[] { "budi", "{62}number", "8", true, 2, 3, 4, 6, 7, 9, "*ads*" },
                new object[] { cfg.Username, cfg.PhoneFormat, cfg.FilterPhoneInitial, cfg.IsSaveOnlyHasPhone, cfg.IntervalListMin, cfg.IntervalListMax,
                    cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax, cfg.FilterUrls });
            Assert.NotEqual("rahasia", cfg.Password);
            Assert.NotEqual(before, saved.LastUpdate);

            using (var dialog = new FrmRenmeTiaSetting(saved))
            {
                dialog.Show();
                Assert.Equal("rahasia", Ui.Find<UITextBox>(dialog, "Password").Text);
            }
        }

        [Fact]
        public void ResetPutsTheDefaultsBack()
        {
            var session = NewSession();
            session.Cfg.Username = "budi";
            session.Cfg.IntervalDetailMax = 30;
            session.Cfg.FilterUrls = "*ads*";
            using (var dialog = new FrmRenmeTiaSetting(session))
            {
                dialog.Show();
                Ui.Find<UISymbolButton>(dialog, "BtnReset").PerformClick();

                var defaults = new AppSettings();
                Assert.Equal("", Ui.Find<UITextBox>(dialog, "Username").Text);
                Assert.Equal(defaults.IntervalDetailMax.ToString(), Ui.Find<UITextBox>(dialog, "IntervalDetailMax").Text);
                Assert.Equal(defaults.FilterUrls, Ui.Find<UITextBox>(dialog, "FilterUrls").Text);
            }
        }

        [Fact]
        public void PhonePrefixPreviewShowsEachPrefixInTheFormat()
        {
            var session = NewSession();
            session.Cfg.PhoneFormat = "{62}number";
            session.Cfg.FilterPhoneInitial = "8";
            using (var dialog = new FrmIndonetworkCoIdSetting(session))
            {
                dialog.Show();
                Type(dialog, "FilterPhoneInitial", "8-1,9");

                Assert.Equal("6281},629} " + TranslationStrings.Current.PhoneInitial, Ui.Find<UILabel>(dialog, "FilterPhoneInitialInfo").Text);
                Assert.Equal("81,9", session.Cfg.FilterPhoneInitial);
            }
        }

        [Fact]
        public void NonNumberIntervalIsLoggedAndKeepsTheDialogFromSaving()
        {
            var session = NewSession();
            var before = session.LastUpdate;
            using (var dialog = new FrmRenmeTiaSetting(session))
            {
                dialog.Show();
                Type(dialog, "Username", "budi");
                Type(dialog, "IntervalListMin", "2");
                Type(dialog, "IntervalNextPageMin", "abc");
                Type(dialog, "IntervalDetailMax", "9");
                Type(dialog, "FilterUrls", "*ads*");

                var log = Ui.DebugOutput(() => ClickOk(dialog));

                Assert.Contains("btnOK Error (3)", log);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
            }
            Assert.Equal("", session.Cfg.Username);
            Assert.Equal(1, session.Cfg.IntervalListMin);
            Assert.Equal(5, session.Cfg.IntervalDetailMax);
            Assert.Equal(new AppSettings().FilterUrls, session.Cfg.FilterUrls);
            Assert.Equal(before, session.LastUpdate);
        }
    }
}
