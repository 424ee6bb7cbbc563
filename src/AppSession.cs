/*
 * Holds the changing state of one collection run: search inputs, paging and scroll position, run
 * switches, gathered targets, leads and logs, and counts of inserted, updated and ignored records.
 * The constructor gives every list a fresh empty instance and every counter zero, so callers can
 * add to them without null checks. SetData replaces the result and log lists whole and stamps
 * LastUpdate, which the constructor also sets.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }

        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        /// <summary>
        /// Page and ScrollKe both start at 1, not 0.
        /// </summary>
        public int Page { get; set; }
        public int ScrollKe { get; set; }
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }


        public AppSettings Cfg { get; set; }
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }

        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }

        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// cfg is stored as given, with no null check.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            this.Code = code;
            this.Name = name;
            this.LastProcess = "";
            this.SearchKeyword = "";
            // Category starts from the value returned by Module1.SERT, not an empty string.
            this.Category = global::Module1.SERT("蓨蓟蓓", 2024572074);
            this.TargetLimit = 10;
            this.IsDebug = false;
            this.IsLoadImage = false;
            this.Page = 1;
            this.ScrollKe = 1;
            this.IsProcessing = false;
            this.IsStopScroll = false;

            this.Cfg = cfg;
            this.Targets = new List<LeadTarget>();
            this.Results = new List<Lead>();
            this.Logs = new List<Log>();
            this.ListIds = new List<string>();
            this.ListIdsStr = new List<string>();
            this.JmlInsert = 0;
            this.JmlUpdate = 0;
            this.JmlIgnored = 0;

            this.LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// The given lists themselves are stored, so later changes made through the caller's
        /// references show here, and a null argument is kept as null.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            this.Results = results;
            this.Logs = logs;
            this.LastUpdate = DateTime.UtcNow;
        }
    }
}
