using System.Collections;

namespace UnityLibs.Network
{
	/// <summary>
	/// Adds a Hashtable, Data, which starts null; build() is empty here and virtual so subclasses
	/// can fill the request.
	/// </summary>
	public class ContainerHttpRequest : HttpRequest
	{
		private Hashtable _data;
		
		public ContainerHttpRequest(string url) : base(url)
		{
		}
		
		public Hashtable Data {
			get { return _data; }
			set { _data = value; }
		}
		
		public virtual void build()
		{
		}
	}
}
