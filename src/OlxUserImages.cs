/*
 * Holds one profile image's identifier, height and url as plain properties over debugger-hidden
 * fields; OlxUserData.images stores these in an array.
 */
namespace Obsalin
{
    /// <summary>
    /// Describes an image of a user's profile.
    /// </summary>
    public class OlxUserImages
    {
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string
			_externalId;

		public string external_id
		{
			get => _externalId;
			set => _externalId = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private int _height;

		public int height
		{
			get => _height;
			set => _height = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private long _id;

		/// <summary>
		/// id is a long here, unlike the int id of OlxUserData, so the two identifiers cannot be
		/// assumed to share a range.
		/// </summary>
		public long id
		{
			get => _id;
			set => _id = value;
		}

		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] private string _url;

		public string url
		{
			get => _url;
			set => _url = value;
		}
	}
}
