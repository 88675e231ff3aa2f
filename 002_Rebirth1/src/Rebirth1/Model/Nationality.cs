namespace Rebirth1.Model
{
	/// <summary>
	/// An id and name pair. Both setters store the string as given, null included.
	/// </summary>
	public class Nationality : ModelBase
	{
		private string id;
		private string name;
		public Nationality() {}
		public string Id { set { id = value; } }
		public string Name { set { name = value; } }
	}
}
