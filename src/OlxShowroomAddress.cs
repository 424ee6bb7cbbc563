/*
 * Holds a showroom address as eight string properties, each a plain wrapper over a private field
 * that is hidden from the debugger so watch windows show only the properties. Setters neither
 * validate nor convert, so null or any text is stored as given, and a new instance starts with
 * every value null.
 */
namespace Obsalin
{
    /// <summary>
    /// Describes the address of a user's showroom.
    /// </summary>
    public class OlxShowroomAddress
    {
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string
			_pincode;

		/// <summary>
		/// Pincode is capitalized while the other properties start lowercase; renaming any property
		/// changes the public member name that callers see.
		/// </summary>
		public string Pincode
		{
			get => _pincode;
			set => _pincode = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string
			_addressLine1;

		public string addressLine1
		{
			get => _addressLine1;
			set => _addressLine1 = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string
			_addressLine2;

		public string addressLine2
		{
			get => _addressLine2;
			set => _addressLine2 = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string
			_locality;

		public string locality
		{
			get => _locality;
			set => _locality = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string
			_city;

		public string city
		{
			get => _city;
			set => _city = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string
			_state;

		public string state
		{
			get => _state;
			set => _state = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string
			_latitude;

		/// <summary>
		/// Coordinates are kept as text rather than numbers, so callers must parse them and handle
		/// null or malformed values themselves.
		/// </summary>
		public string latitude
		{
			get => _latitude;
			set => _latitude = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string
			_longitude;

		public string longitude
		{
			get => _longitude;
			set => _longitude = value;
		}
	}
}
