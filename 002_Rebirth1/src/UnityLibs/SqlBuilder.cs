using System.Runtime.CompilerServices;

namespace UnityLibs
{
		/// <summary>
		/// SQL builder class
		/// </summary>
		/// <description>
		/// SQL Builder class
		/// </description>
		public class SqlBuilder
		{
				/// <summary>
				/// SQL builder class
				/// </summary>
				/// <description>
				/// SQL Builder class
				/// </description>
				public SqlBuilder() : base()
				{
				}
		}
}
