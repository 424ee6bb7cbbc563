using System;
using System.IO;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

namespace Obsalin.Tests
{
    public class FrmRenmeTiaTests
    {
        private static Lead UserFile(string name, string phone)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            File.WriteAllText(path, "{\"data\":{\"id\":1,\"name\":\"" + name + "\",\"phone\":\"" + phone + "\"}}");
            return new Lead { Url = new Uri(path).AbsoluteUri };
        }

        private static AppSession ResumeSession(params Lead[] leads)
        {
            var session = new AppSession("RenmeTia", "RenmeTia", new AppSettings { IntervalDetailMin = 0, IntervalDetailMax = 0 });
            session.LastProcess = "GetDetail";
            session.Results.AddRange(leads);
            return session;
        }

        [Fact]
        public void ResumedDownloadFillsTheLeadsAndSavesThem()
        {
            var session = ResumeSession(UserFile("Budi", "0812"), UserFile("Siti", "+6285"));
            using (var form = Ui.ShowMain(session))
            {
                Ui.WaitFor(() => !session.IsProcessing);

                Assert.Equal(2, Ui.Find<UIProcessBar>(form, "Progres").Value);
                Assert.True(Ui.Find<UISymbolButton>(form, "BtnExportToExcel").Visible);
                Assert.Equal(TranslationStrings.Current.Start, Ui.Find<UISymbolButton>(form, "BtnProses").Text);
            }
            var saved = Program.ReadSession();
            Assert.Equal(new[] { "Budi", "Siti" }, saved.Results.ConvertAll(l => l.Name));
            Assert.Equal(new[] { "0812", "+6285" }, saved.Results.ConvertAll(l => l.Phone));
        }

        [Fact]
        public void BlockedLeadIsLoggedAndTheRunGoesOn()
        {
            var blocked = UserFile("Blocked", "0899");
            var session = ResumeSession(blocked, UserFile("Siti", "+6285"));
            session.Cfg.FilterUrls = "file:///nowhere/*\r\n" + blocked.Url.Replace(".json", "*") + "\n";

            var log = Ui.DebugOutput(() =>
            {
                using (Ui.ShowMain(session))
                    Ui.WaitFor(() => !session.IsProcessing);
            });

            Assert.Null(session.Results[0].Name);
            Assert.Equal("Siti", session.Results[1].Name);
            Assert.Contains(blocked.Url, log);
        }

        [Fact]
        public void ProsesButtonStopsTheRunningDownload()
        {
            var session = ResumeSession(UserFile("Budi", "0812"), UserFile("Siti", "+6285"));
            using (var form = Ui.ShowMain(session))
            {
                Ui.Find<UISymbolButton>(form, "BtnProses").PerformClick();
                Ui.WaitFor(() => !session.IsProcessing);
            }
            Assert.Equal("Budi", session.Results[0].Name);
            Assert.Null(session.Results[1].Name);
            Assert.Null(Program.ReadSession().Results[1].Name);
        }
    }
}
