/*
 * Wraps one IndonetworkUserData instance behind a data property with no logic of its own; a new
 * instance holds null until data is assigned.
 */
using Z.ExtensionMethods;

namespace Obsalin
{
    public class IndonetworkUser
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private IndonetworkUserData _data;
        public IndonetworkUserData data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }
        public IndonetworkUser() : base()
        {
        }
    }
}
