using Z.ExtensionMethods;

namespace Obsalin
{
    public class AppSettings
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string phoneFormat;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string filterPhoneInitial;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string username;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string password;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool isSaveOnlyHasPhone;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int intervalListMin;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int intervalListMax;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int intervalNextPageMin;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int intervalNextPageMax;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int intervalDetailMin;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int intervalDetailMax;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string filterUrls;

        public string PhoneFormat
        {
            get
            {
                return this.phoneFormat;
            }
            set
            {
                this.phoneFormat = value;
            }
        }
        public string FilterPhoneInitial
        {
            get
            {
                return this.filterPhoneInitial;
            }
            set
            {
                this.filterPhoneInitial = value;
            }
        }
        public string Username
        {
            get
            {
                return this.username;
            }
            set
            {
                this.username = value;
            }
        }
        public string Password
        {
            get
            {
                return this.password;
            }
            set
            {
                this.password = value;
            }
        }
        public bool IsSaveOnlyHasPhone
        {
            get
            {
                return this.isSaveOnlyHasPhone;
            }
            set
            {
                this.isSaveOnlyHasPhone = value;
            }
        }
        public int IntervalListMin
        {
            get
            {
                return this.intervalListMin;
            }
            set
            {
                this.intervalListMin = value;
            }
        }
        public int IntervalListMax
        {
            get
            {
                return this.intervalListMax;
            }
            set
            {
                this.intervalListMax = value;
            }
        }
        public int IntervalNextPageMin
        {
            get
            {
                return this.intervalNextPageMin;
            }
            set
            {
                this.intervalNextPageMin = value;
            }
        }
        public int IntervalNextPageMax
        {
            get
            {
                return this.intervalNextPageMax;
            }
            set
            {
                this.intervalNextPageMax = value;
            }
        }
        public int IntervalDetailMin
        {
            get
            {
                return this.intervalDetailMin;
            }
            set
            {
                this.intervalDetailMin = value;
            }
        }
        public int IntervalDetailMax
        {
            get
            {
                return this.intervalDetailMax;
            }
            set
            {
                this.intervalDetailMax = value;
            }
        }
        public string FilterUrls
        {
            get
            {
                return this.filterUrls;
            }
            set
            {
                this.filterUrls = value;
            }
        }
        public AppSettings()
        {
            this.PhoneFormat = Module1.SERT("", 1156991311);
            this.FilterPhoneInitial = Module1.SERT("ﰒﰛﰓﰛﰔﰛﰕﰛﰗ", 153943072);
            this.Username = "";
            this.Password = "";
            this.IsSaveOnlyHasPhone = false;
            this.IntervalListMin = 1;
            this.IntervalListMax = 5;
            this.IntervalNextPageMin = 1;
            this.IntervalNextPageMax = 5;
            this.IntervalDetailMin = 1;
            this.IntervalDetailMax = 5;
            this.FilterUrls = Module1.SERT("", 1939765762);
        }
    }
}
