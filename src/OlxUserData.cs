/*
 * Holds a user's profile as a flat set of properties, each a plain wrapper over a private field
 * hidden from the debugger. It ties the other two classes together: images holds an array of
 * OlxUserImages and showroom_address holds one OlxShowroomAddress. Both start null, as do all
 * strings, while flags start false and id starts at 0. No property validates its input, so a
 * partly filled profile is accepted the same as a full one.
 */
namespace Obsalin
{
    /// <summary>
    /// Describes a user's profile data.
    /// </summary>
    public class OlxUserData
    {
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string
			_about;

		public string about
		{
			get => _about;
			set => _about = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private bool _anonymous;

		public bool anonymous
		{
			get => _anonymous;
			set => _anonymous = value;
		}

		/// <summary>
		/// has_phone and is_phone_visible are separate flags that are set independently; nothing
		/// here keeps them consistent with phone, so callers must not assume phone is non-null when
		/// either flag is true.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private bool _hasPhone;

		public bool has_phone
		{
			get => _hasPhone;
			set => _hasPhone = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private int _id;

		public int id
		{
			get => _id;
			set => _id = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private
			OlxUserImages[] _images;

		/// <summary>
		/// The setter stores the array reference itself, so later changes to the caller's array are
		/// seen through this property; null means no array was set.
		/// </summary>
		public OlxUserImages[] images
		{
			get => _images;
			set => _images = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private bool _isBanned;

		public bool is_banned
		{
			get => _isBanned;
			set => _isBanned = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private bool _isBusiness;

		public bool is_business
		{
			get => _isBusiness;
			set => _isBusiness = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private bool _isPhoneVisible;

		public bool is_phone_visible
		{
			get => _isPhoneVisible;
			set => _isPhoneVisible = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string
			_lang;

		public string lang
		{
			get => _lang;
			set => _lang = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private object _locations;

		/// <summary>
		/// Typed as object, so any value can be stored; readers must check its runtime type before
		/// casting.
		/// </summary>
		public object locations
		{
			get => _locations;
			set => _locations = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string _name;

		public string name
		{
			get => _name;
			set => _name = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private bool _nameProvided;

		public bool name_provided
		{
			get => _nameProvided;
			set => _nameProvided = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string _phone;

		public string phone
		{
			get => _phone;
			set => _phone = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private
			OlxShowroomAddress _showroomAddress;

		public OlxShowroomAddress showroom_address
		{
			get => _showroomAddress;
			set => _showroomAddress = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string
			_verificationStatus;

		public string verification_status
		{
			get => _verificationStatus;
			set => _verificationStatus = value;
		}
	}
}
