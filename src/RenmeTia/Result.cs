using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Obsalin.RenmeTia
{
    /// <summary>
    /// The leads of a session and the download of their details.
    /// </summary>
    public class Result
    {
        private readonly AppSession Session;
        private readonly Browser Browser;
        private readonly Action IncrementProgress;
        private readonly Random Random = new Random();

        public Result(AppSession session, Browser browser, Action incrementProgress)
        {
            Session = session;
            Browser = browser;
            IncrementProgress = incrementProgress;
        }

        /// <summary>
        /// The session's Results list itself.
        /// </summary>
        public List<Lead> Datas => Session.Results;

        /// <summary>
        /// Reads the details of each lead that has none yet, until the session is stopped. A lead that
        /// fails is logged and left without details.
        /// </summary>
        public async Task DownloadDetails()
        {
            foreach (var lead in Datas.Where(l => string.IsNullOrEmpty(l.Name) && string.IsNullOrEmpty(l.Phone)).ToList())
            {
                if (Session.IsStopScroll)
                    break;

                try
                {
                    var user = JsonConvert.DeserializeObject<OlxUser>(await Browser.GetPageText(lead.Url));
                    lead.Name = user.Data.name;
                    lead.Phone = user.Data.phone;
                    Session.LastUpdate = DateTime.UtcNow;
                }
                catch (Exception ex)
                {
                    App.Debug($"DownloadDetails {lead.Url} : {ex.Message}", "RenmeTia");
                }

                IncrementProgress();
                await Task.Delay(Random.Next(Session.Cfg.IntervalDetailMin, Math.Max(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax) + 1) * 1000);
            }
        }
    }
}
