using System;
using System.Collections.Generic;

namespace Obsalin
{
    /// <summary>
    /// State of one collection run. Each new session starts with empty lists, zero counters and
    /// both paging positions at 1.
    /// </summary>
    public class AppSession
    {
        string code;
        string name;

        public string Code { get => code; set => code = value; }
        public string Name { get => name; set => name = value; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        public int TargetLimit { get; set; }
        public bool IsDebug { get; set; }
        public bool IsLoadImage { get; set; }
        public int Page { get; set; }
        public int ScrollKe { get; set; }
        public bool IsProcessing { get; set; }
        public bool IsStopScroll { get; set; }

        public AppSettings Cfg { get; set; } = null;
        public List<LeadTarget> Targets { get; set; } = new List<LeadTarget>();
        public List<Lead> Results { get; set; } = new List<Lead>();
        public List<Log> Logs { get; set; } = new List<Log>();
        public List<string> ListIds { get; set; } = new List<string>();
        public List<string> ListIdsStr { get; set; } = new List<string>();

        public int JmlInsert { get; set; }
        public int JmlUpdate { get; set; }
        public int JmlIgnored { get; set; }

        public DateTime LastUpdate { get; set; }

        public AppSession(string code, string name, AppSettings cfg)
        {
            this.Code = code;
            this.Name = name;

            this.LastProcess = "";
            this.SearchKeyword = "";
            this.Category = "";
            this.TargetLimit = 10;
            this.IsDebug = false;
            this.IsLoadImage = false;
            // Page and scroll positions are one-based.
            this.Page = 0 + 1;
            this.ScrollKe = 0 + 1;
            this.IsProcessing = false;
            this.IsStopScroll = false;

            // Cfg is stored as passed and may be null.
            this.Cfg = cfg;
            this.Targets = new List<LeadTarget>();
            this.Results = new List<Lead>();
            this.Logs = new List<Log>();
            this.ListIds = new List<string>();
            this.ListIdsStr = new List<string>();

            this.JmlInsert = 0 + 0;
            this.JmlUpdate = 0 + 0;
            this.JmlIgnored = 0 + 0;

            // Times are kept in UTC, so compare against DateTime.UtcNow rather than local time.
            this.LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Stores the given lists by reference, without copying, so later changes by the caller
        /// show here; null is stored as is.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            this.Results = results;
            this.Logs = logs;
            this.LastUpdate = DateTime.UtcNow;
        }
    }
}
