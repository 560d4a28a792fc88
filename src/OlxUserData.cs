/*
 * Holds one user's profile as flat get/set properties over private backing fields, with nested
 * data attached by reference: an array of OlxUserImages records and one OlxShowroomAddress. No
 * setter validates or copies its input, and unset members keep their defaults, so strings and
 * references start null, flags false and the id 0.
 */
using System.Diagnostics;

namespace Obsalin
{
	public class OlxUserData
	{
		/// <summary>
		/// As in the other record types, backing fields are hidden from the debugger so only the
		/// properties show.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _about;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _anonymous;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _hasPhone;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxUserImages[] _images;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isBanned;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isBusiness;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isPhoneVisible;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _lang;

		/// <summary>
		/// Typed as object, so any value, including null, is accepted; readers must test its
		/// runtime type before use.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private object _locations;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _nameProvided;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _phone;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxShowroomAddress _showroomAddress;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _verificationStatus;

		public string about
		{
			get
			{
				return _about;
			}
			set
			{
				_about = value;
			}
		}

		public bool anonymous
		{
			get
			{
				return _anonymous;
			}
			set
			{
				_anonymous = value;
			}
		}

		/// <summary>
		/// Property names use snake_case and differ from their fields' names; code that matches
		/// members by name depends on these exact spellings.
		/// </summary>
		public bool has_phone
		{
			get
			{
				return _hasPhone;
			}
			set
			{
				_hasPhone = value;
			}
		}

		public int id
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

		/// <summary>
		/// The getter returns the stored array itself, so changes a caller makes to its elements
		/// are seen through this object.
		/// </summary>
		public OlxUserImages[] images
		{
			get
			{
				return _images;
			}
			set
			{
				_images = value;
			}
		}

		public bool is_banned
		{
			get
			{
				return _isBanned;
			}
			set
			{
				_isBanned = value;
			}
		}

		public bool is_business
		{
			get
			{
				return _isBusiness;
			}
			set
			{
				_isBusiness = value;
			}
		}

		public bool is_phone_visible
		{
			get
			{
				return _isPhoneVisible;
			}
			set
			{
				_isPhoneVisible = value;
			}
		}

		public string lang
		{
			get
			{
				return _lang;
			}
			set
			{
				_lang = value;
			}
		}

		public object locations
		{
			get
			{
				return _locations;
			}
			set
			{
				_locations = value;
			}
		}

		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public bool name_provided
		{
			get
			{
				return _nameProvided;
			}
			set
			{
				_nameProvided = value;
			}
		}

		public string phone
		{
			get
			{
				return _phone;
			}
			set
			{
				_phone = value;
			}
		}

		/// <summary>
		/// Stores the reference, so the address object is shared with whoever assigned it rather
		/// than copied.
		/// </summary>
		public OlxShowroomAddress showroom_address
		{
			get
			{
				return _showroomAddress;
			}
			set
			{
				_showroomAddress = value;
			}
		}

		public string verification_status
		{
			get
			{
				return _verificationStatus;
			}
			set
			{
				_verificationStatus = value;
			}
		}
	}
}
