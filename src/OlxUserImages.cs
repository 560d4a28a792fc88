/*
 * Holds one image record of a user: identifiers, a height and a URL, each a plain property over a
 * debugger-hidden field.
 */
using System.Diagnostics;

namespace Obsalin
{
	public class OlxUserImages
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _externalId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _height;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _url;

		public string external_id
		{
			get
			{
				return _externalId;
			}
			set
			{
				_externalId = value;
			}
		}

		public int height
		{
			get
			{
				return _height;
			}
			set
			{
				_height = value;
			}
		}

		/// <summary>
		/// The id here is a long, unlike the int id on OlxUserData, so the two are not
		/// interchangeable without conversion.
		/// </summary>
		public long id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		public string url
		{
			get
			{
				return _url;
			}
			set
			{
				_url = value;
			}
		}
	}
}
