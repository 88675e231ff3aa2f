namespace UnityLibs
{
		/// <summary>
		/// Primary key
		/// </summary>
		/// <description>
		/// Primary key
		/// </description>
		public class PrimaryKey : Schema
		{
				#region Private
				/// <summary>
				/// Several column names make a composite key. A params call with no names gives an
				/// empty array, not null.
				/// </summary>
				private string[] names;
				#endregion

				#region Public Properties
				/// <summary>
				/// Primary key
				/// </summary>
				/// <description>
				/// Primary key
				/// </description>
				public PrimaryKey(params string[] name)
				{
				}

				private string[] Names {
						set {
								names = value;
						}
				}
				#endregion
		}
}
