using System;
using System.Collections;

namespace UnityLibs.Network
{
	/// <summary>
	/// Header and Body start null and must be set before HttpClient.send, which enumerates both
	/// with string keys.
	/// </summary>
	public class HttpRequest
	{
		private String _url;
		private Hashtable _header;
		private Hashtable _body;
		
		public HttpRequest(string url)
		{
			Url = url;
		}
		
		public string Url {
			get { return _url; }
			private set { _url = value; }
		}
		
		public Hashtable Header {
			get { return _header; }
			set { _header = value; }
		}
		
		public Hashtable Body {
			get { return _body; }
			set { _body = value; }
		}
	}
}
