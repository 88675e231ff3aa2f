using System.Collections.Generic;

namespace Rebirth1.Network
{
	/// <summary>
	/// The table is static, so every instance shares one string-to-int map.
	/// </summary>
	public class CommitterFactory
	{
		#region MEMBER VARIABLE
		private static Dictionary<string, int> _Table;
		#endregion


		#region CONSTRUCTOR
		public CommitterFactory() {
		}
		#endregion
	}
}
