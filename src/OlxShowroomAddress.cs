/*
 * Holds a showroom's postal address and coordinates as eight string properties, each a plain
 * get/set over a private backing field with no validation, so null or empty values pass through
 * unchanged.
 */
using System.Diagnostics;

namespace Obsalin
{
	public class OlxShowroomAddress
	{
		/// <summary>
		/// Backing fields are hidden from the debugger's variable view so each value shows once,
		/// under its property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _pincode;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _addressLine1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _addressLine2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _locality;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _city;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _state;

		/// <summary>
		/// Coordinates are kept as text, not numbers; nothing here parses or range-checks them, so
		/// callers must convert them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _latitude;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _longitude;

		public string Pincode
		{
			get
			{
				return _pincode;
			}
			set
			{
				_pincode = value;
			}
		}

		/// <summary>
		/// Casing differs between properties (Pincode versus addressLine1); code that binds members
		/// by name sees these exact spellings.
		/// </summary>
		public string addressLine1
		{
			get
			{
				return _addressLine1;
			}
			set
			{
				_addressLine1 = value;
			}
		}

		public string addressLine2
		{
			get
			{
				return _addressLine2;
			}
			set
			{
				_addressLine2 = value;
			}
		}

		public string locality
		{
			get
			{
				return _locality;
			}
			set
			{
				_locality = value;
			}
		}

		public string city
		{
			get
			{
				return _city;
			}
			set
			{
				_city = value;
			}
		}

		public string state
		{
			get
			{
				return _state;
			}
			set
			{
				_state = value;
			}
		}

		public string latitude
		{
			get
			{
				return _latitude;
			}
			set
			{
				_latitude = value;
			}
		}

		public string longitude
		{
			get
			{
				return _longitude;
			}
			set
			{
				_longitude = value;
			}
		}
	}
}
