/*
 * Wraps one OlxUserData value behind the data property; the empty constructor leaves it null until
 * it is assigned.
 */
namespace Obsalin
{
	public class OlxUser
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private OlxUserData userData;

		public OlxUserData data
		{
			get
			{
				return this.userData;
			}
			set
			{
				this.userData = value;
			}
		}

		public OlxUser()
		{
		}
	}
}
