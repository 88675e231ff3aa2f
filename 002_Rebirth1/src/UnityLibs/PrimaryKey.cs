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
						Names = name;
				}

				public string[] Names {
						get {
								return names;
						}
						private set {
								names = value;
						}
				}
				#endregion
		}
}
