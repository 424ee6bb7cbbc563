/*
 * Runs a detail download for a loaded session, keeps the form's controls in step with that run,
 * and writes the session as indented JSON to a file beside the program. On load the progress bar's
 * maximum is set from the result's data count and URL filters are passed to the browser. If the
 * session's last process was "GetDetail", the controls are locked and the download resumes at
 * once. Result gets the session, the browser and IncrementProgress so it can move the bar, and
 * ProcessFinished unlocks the controls, stamps the session and forces a save when the download
 * ends. While the run lasts, a timer saves only when LastUpdate differs from LastSaved, and the
 * partial class also holds static methods that return fixed strings.
 */
using AngleSharp.Dom;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmRenmeTia : FrmWithCallBack
    {
        /// <summary>
        /// The session file beside the program, which Program.Main reads at the next start.
        /// </summary>
        public static readonly string SessionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "session.json");

        /// <summary>
        /// The one session object for this form; Result, the settings dialog and the timers all
        /// read or change it, and its IsProcessing and IsStopScroll flags carry the run state
        /// between them.
        /// </summary>
        private readonly AppSession Session;
        private readonly RenmeTia.Result Result;
        /// <summary>
        /// The value of Session.LastUpdate at the last write. SaveSession compares against it so an
        /// unchanged session is not written again.
        /// </summary>
        private DateTime LastSaved;

        public FrmRenmeTia(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // Must follow InitializeComponent because Browser has to exist before Result receives
            // it; IncrementProgress is handed over as the callback that advances the bar.
            Result = new RenmeTia.Result(session, Browser, IncrementProgress);
            // Starting from the loaded timestamp means a non-forced save writes nothing until
            // LastUpdate changes after the form opens.
            LastSaved = session.LastUpdate;
        }

        private void FrmRenmeTia_Load(object sender, EventArgs e)
        {
            // The maximum is fixed once here from the count at load time, and IncrementProgress
            // adds one to the value per call.
            Progres.Maximum = Result.Datas.Count;
            // Filters go to the browser before DetectLastProcess, so they are already in place if
            // the resumed download begins using the browser.
            InitFilterUrl();
            DetectLastProcess();
        }

        /// <summary>
        /// Writes the session when forced or when it changed since the last write.
        /// </summary>
        public void SaveSession(bool force)
        {
            // Example: with LastSaved and LastUpdate both at 10:00, a timer tick returns here;
            // after LastUpdate becomes 10:05 the next tick writes and LastSaved becomes 10:05.
            if (!force && Session.LastUpdate == LastSaved)
                return;

            // LastSaved is updated before the write, so if WriteAllText throws, later non-forced
            // calls return early until LastUpdate changes again.
            LastSaved = Session.LastUpdate;
            // Serializes the whole session and overwrites the file in one call.
            File.WriteAllText(SessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
        }

        private void timerSaveSetting_Tick(object sender, EventArgs e)
        {
            // Passes false, so ticks between changes leave the file alone.
            SaveSession(false);
        }

        private void BtnProses_Click(object sender, EventArgs e)
        {
            // Only requests a stop by setting the flag the running download reads; the controls
            // are reset later by ProcessFinished once DownloadDetails returns. When nothing is
            // running, the click has no effect here.
            if (Session.IsProcessing)
                Session.IsStopScroll = true;
        }

        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after it closes.
            using (var frm = new FrmRenmeTiaSetting(Session))
            {
                // Forced save on OK so changes made in the dialog reach the file even though
                // LastUpdate may be unchanged; Cancel writes nothing.
                if (frm.ShowDialog(this) == DialogResult.OK)
                    SaveSession(true);
            }
        }

        #region "fungsi untuk user mulai di sini"
        private void DetectLastProcess()
        {
            // The continue button is hidden whatever LastProcess holds.
            BtnContinue.Visible = false;

            // Only the exact value "GetDetail" resumes a run; any other value, including null,
            // leaves the form idle with its designer state.
            if (Session.LastProcess == "GetDetail") 
            {
                Category.Enabled= false;
                LimitResults.Enabled= false;
                SaveToList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;
                Progres.Visible = true;
                BtnExportToExcel.Visible = false;
                // IsProcessing must be true so the Stop button's click sets the stop flag.
                Session.IsProcessing = true;
                // Clears any stop request stored with the session so the resumed download is not
                // told to stop at the start.
                Session.IsStopScroll = false;
                BtnProses.Text = TranslationStrings.Current.Stop;
                BtnProses.Enabled = true;
                // Both timers run only during a download; ProcessFinished turns both off again.
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;

                // GetDetail is async void, so this call returns at its first await and the Load
                // handler finishes while the download continues.
                GetDetail();
            } 
        }
        private void TimerWaiting_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer acts once per start and only hides the waiting indicator.
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }
        private void InitFilterUrl()
        {
            // A null or empty filter setting skips the browser call entirely.
            if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
            {
                // Splits on line feeds and drops blank lines: "a\n\nb" gives ["a","b"], while
                // Windows line ends leave a trailing carriage return, so "a\r\nb" gives
                // ["a\r","b"].
                string[] UrlArray = Session.Cfg.FilterUrls.Split("\n".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                Browser.InitFilterUrl(UrlArray);
            }
        }

        private async void GetDetail()
        {
            // The await resumes on the UI thread, so ProcessFinished can set controls directly; if
            // DownloadDetails throws, ProcessFinished is skipped and the exception is raised on
            // that thread.
            await Result.DownloadDetails();

            ProcessFinished();
        }

        private void ProcessFinished()
        {
            // Sets the stop flag and clears IsProcessing, so a later Stop click does nothing until
            // a new run starts.
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;

            BtnProses.Text = TranslationStrings.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            // Export is offered only when the result holds at least one entry.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;
            // LastUpdate is stamped in UTC before the forced save, so LastSaved equals it
            // afterward and the next non-forced call finds nothing new.
            Session.LastUpdate = DateTime.UtcNow;
            SaveSession(true);
        }

        private void IncrementProgress()
        {
            // Adds exactly one per callback from Result, starting from the bar's current value.
            Progres.Value = Progres.Value + 1;
        }
    }

    #region "Kode acak generator"

    public partial class FrmRenmeTia
    {
        /// <summary>
        /// Each of these static methods takes no input, reads no state and returns the same literal
        /// on every call; this one returns a 32-character string.
        /// </summary>
        public static string GetConstantText01()
        {
            return "tt84d9ccb6ta962a39ee900t1cdc41d9";
        }

        public static string GetConstantText02()
        {
            return "tta9tf53daf48835aa9de4b3ea25c450";
        }

        public static string GetConstantText03()
        {
            return "de4b56b122185d178d67af7dcf119285";
        }

        public static string GetConstantText04()
        {
            return "ta7feac267ba358c6bce6caa3tb42213";
        }

        public static string GetConstantText05()
        {
            return "t3e3cc7673eeddcea1et98taeadd2f9b";
        }

        public static string GetConstantText06()
        {
            return "t32f6e242eed8df677d62311226d19dd";
        }

        public static string GetConstantText07()
        {
            return "t92c2t49cb75c9te5fc23t9at5696t46";
        }

        public static string GetConstantText08()
        {
            return "b9caf3bd999c2833e7fc5ca1d914a063";
        }

        public static string GetConstantText09()
        {
            return "t91d1b44565a64db240422d6a7bbe4at";
        }

        public static string GetConstantText10()
        {
            return "t81ef8cbtf6ac40ac56f8a61at7294db";
        }

        public static string GetConstantText11()
        {
            return "t5865f117e5t60cec70ad87ae72b51ae";
        }

        public static string GetConstantText12()
        {
            return "t8a96t26f6t379bt9a532f1a82fa8a56";
        }

        public static string GetConstantText13()
        {
            return "fd97c20da41ce646963cb70a8c80dc57";
        }

        public static string GetConstantText14()
        {
            return "t2f9297fd8t855tb7312b2a7t61b7651";
        }

        public static string GetConstantText15()
        {
            return "be4745239f81b975c6e973e59b8aa647";
        }

        public static string GetConstantText16()
        {
            return "tafcb245atede23c507c1635524dd524";
        }

        public static string GetConstantText17()
        {
            return "tfef48f4ea918teed619f426c46cc3be";
        }

        public static string GetConstantText18()
        {
            return "ta5df4d60c76c63719909bf3bd4cb515";
        }

        public static string GetConstantText19()
        {
            return "t19cf1td4da1b40f5895871tc095dae9";
        }

        public static string GetConstantText20()
        {
            return "tbfe4528ec2ff874300ete71e7933da2";
        }

        public static string GetConstantText21()
        {
            return "t8ft9d2a7355870ft5928439aat275a0";
        }

        public static string GetConstantText22()
        {
            return "tcf5eb7205df1fd0ded1t3ec433dfe9f";
        }

        public static string GetConstantText23()
        {
            return "e5cd5ee9cc9b197d01cfd70baaa9cfdd";
        }

        public static string GetConstantText24()
        {
            return "dbfda2fee4248e43fc0a24eb72e791ed";
        }

        public static string GetConstantText25()
        {
            return "a2e601434694a4f79ade3e98c928bc45";
        }

        public static string GetConstantText26()
        {
            return "cc4a383e67ea1cfd4fa1619efe3b04b4";
        }

        public static string GetConstantText27()
        {
            return "bfa8ef0c04e9fba7314eed255cee0cc0";
        }

        public static string GetConstantText28()
        {
            return "td4t9ct254e96b534c2efa0e0t04e5aa";
        }

        public static string GetConstantText29()
        {
            return "tt269e07d6d98ba5e15beba33d3f6tee";
        }

        public static string GetConstantText30()
        {
            return "t5268fbae8bdt1af626tc3e5265f56bd";
        }

        public static string GetConstantText31()
        {
            return "t5282ccd42b9t8cc25f498793c73d9t4";
        }

        public static string GetConstantText32()
        {
            return "d76e4de9f3adfe1a8508b5ff22d17857";
        }

        public static string GetConstantText33()
        {
            return "b0094270c349f3514546cbb2b1c9af0f";
        }

        public static string GetConstantText34()
        {
            return "tf3edd2cetb000abc44cf6t1e1t20c73";
        }

        public static string GetConstantText35()
        {
            return "tde54963c1a27f97t2a3ebb4326347tb";
        }

        public static string GetConstantText36()
        {
            return "tbatf0d2f3fb5d963043fttt4f9b7157";
        }

        public static string GetConstantText37()
        {
            return "ta0atc72ef13cbca61fbbtdte3c5d715";
        }

        public static string GetConstantText38()
        {
            return "tc573e5db02de5088fb5c07t2b8cc734";
        }

        public static string GetConstantText39()
        {
            return "t86e25b4da4d63c454ec6b5d7fe55551";
        }

        public static string GetConstantText40()
        {
            return "tc8565af05a532ced4d1bfef2b9tbacc";
        }

        public static string GetConstantText41()
        {
            return "t025b41dc747093e947539t17b0f1547";
        }

        public static string GetConstantText42()
        {
            return "t4at969951bee7ectf1d888442139172";
        }

        public static string GetConstantText43()
        {
            return "t7t8626e77aef2269et9fd1bt55te529";
        }

        public static string GetConstantText44()
        {
            return "t02082dt1ac05cde676e90fe8a91t153";
        }

        public static string GetConstantText45()
        {
            return "tt9142cb9f4b2f94e118445ct8b182e2";
        }

        public static string GetConstantText46()
        {
            return "td91f139be22b9td26ae8att51f1d252";
        }

        public static string GetConstantText47()
        {
            return "t328b6bccd87d6c8t0695e0373tb8et5";
        }

        public static string GetConstantText48()
        {
            return "t16bae0et1fte65e6t8tb86bf3c99964";
        }

        public static string GetConstantText49()
        {
            return "t447def1a815097da10tb4448f48f266";
        }

        public static string GetConstantText50()
        {
            return "bc253b09f7289633bc6aabed44d922a3";
        }

        public static string GetConstantText51()
        {
            return "ab17d5711d11453fb85f02a9146a18b6";
        }

        public static string GetConstantText52()
        {
            return "ea19df9117d97005815c3652f9efdba4";
        }

        public static string GetConstantText53()
        {
            return "t8t1ab0024c6d43f179070a6dt227d01";
        }

        public static string GetConstantText54()
        {
            return "t02df30c88bct889a28t4f4972c0c9f0";
        }

        public static string GetConstantText55()
        {
            return "a018f650f2b9b75b56c04dc0c3c4d1d1";
        }

        public static string GetConstantText56()
        {
            return "t20a7cbbtt1201d5857ct0e1aete92ff";
        }

        public static string GetConstantText57()
        {
            return "t08d0dacf4c4892a2cda583cb0f0775b";
        }

        public static string GetConstantText58()
        {
            return "d0053cba6f753ef9f0f2129e989eb251";
        }

        public static string GetConstantText59()
        {
            return "a2af3af024efd79214a02ed92affa576";
        }

        public static string GetConstantText60()
        {
            return "f67f0464cf70217795e8db986d9ddbcb";
        }

        public static string GetConstantText61()
        {
            return "t2t1444ea7aa209fef2bb3ee96220113";
        }

        public static string GetConstantText62()
        {
            return "t440c02e2det5e9d2t6665bdbb186219";
        }

        public static string GetConstantText63()
        {
            return "tect96t4t675c5b1f2df0aa4ce5c677b";
        }

        public static string GetConstantText64()
        {
            return "e40ab323668419649f3cf91feed171af";
        }

        public static string GetConstantText65()
        {
            return "ae241216405879f2d95a2f81904e74dc";
        }

        public static string GetConstantText66()
        {
            return "tt9f3332ade947c95b101aba487fb0cc";
        }

        public static string GetConstantText67()
        {
            return "t76a478314c594bd96211a5588d1eac2";
        }

        public static string GetConstantText68()
        {
            return "t3be4cf4e9c7e47c8bbt99c1t77d80a8";
        }

        public static string GetConstantText69()
        {
            return "t9ed8fcc92bacbd8a3d5614f6dfa3b98";
        }

        public static string GetConstantText70()
        {
            return "c0ee0c389d7fcc13d8d1e8fd24b46f4b";
        }

        public static string GetConstantText71()
        {
            return "c18cff178fa6a0d979e2e8fa6a9655db";
        }

        public static string GetConstantText72()
        {
            return "ta2fc48ff723f8175211677943f27274";
        }

        public static string GetConstantText73()
        {
            return "tctb1718738c4c8c21461de0dcfbt72c";
        }

        public static string GetConstantText74()
        {
            return "t0036849dbb3a53btc679bb37d37c870";
        }

        public static string GetConstantText75()
        {
            return "tt2883673t2tb2t0563ecd1781b29fe8";
        }

        public static string GetConstantText76()
        {
            return "bf80f9175ee9dc78ebc55c5e232e2751";
        }

        public static string GetConstantText77()
        {
            return "t3a6ce603ct95t0t955a1f4c3b52115c";
        }

        public static string GetConstantText78()
        {
            return "ba096e6bb0aec5390fe5af503ce6b0d7";
        }

        public static string GetConstantText79()
        {
            return "t5cd880tf142cd062ta2atc1fdbfaac7";
        }

        public static string GetConstantText80()
        {
            return "t4bt08860f8bc0a9ft06ce8d8c68t41f";
        }

        public static string GetConstantText81()
        {
            return "e930281be4ea1fdb06ed5b47adaffb0a";
        }

        public static string GetConstantText82()
        {
            return "t351dt190aa016356d507t5e8a43e69e";
        }

        public static string GetConstantText83()
        {
            return "t470e7tt4b77ebttf57c7bba35054ftd";
        }

        public static string GetConstantText84()
        {
            return "t39b9ba5df309303cf4f7939bd2d2440";
        }

        public static string GetConstantText85()
        {
            return "tbefd58t51t8831aa0198a27bb192c88";
        }

        public static string GetConstantText86()
        {
            return "tb8eed2dc6b4321c3bf4c9d280f5e233";
        }

        public static string GetConstantText87()
        {
            return "t0803a77879bat9c02e887bab8c57781";
        }

        public static string GetConstantText88()
        {
            return "t368161d71789dacabt8a83d15069b1e";
        }

        public static string GetConstantText89()
        {
            return "td2df60c9b16620bd779f12f7486991b";
        }

        public static string GetConstantText90()
        {
            return "daded7871c6654b792bc15621ef98d3c";
        }

        public static string GetConstantText91()
        {
            return "df66ddb40e4c925b9d74780522e1a9f2";
        }

        public static string GetConstantText92()
        {
            return "d554c575858fddd8ac35bcbaea823139";
        }

        public static string GetConstantText93()
        {
            return "dc9d4a9892c8070d062ad85d56d257ec";
        }

        public static string GetConstantText94()
        {
            return "da0380f97f2299fcb3225fecd6722090";
        }

        public static string GetConstantText95()
        {
            return "c7f9f9f89170bf0d1af5e9223be80016";
        }

        /// <summary>
        /// The numeric suffixes run from 01 to 96 in order, zero-padded to two digits, and this is
        /// the last of them.
        /// </summary>
        public static string GetConstantText96()
        {
            return "d5b337bb17b758d5227a219daf97721a";
        }
    }
    #endregion "Kode acak generator"
}
#endregion "fungsi untuk user sampai di sini"
