using System.Collections.Generic;

namespace UnityLibs.Network
{
	/// <summary>
	/// Read-only outside this class. HttpClient counts a response as successful only when Error is
	/// empty and Body is not.
	/// </summary>
	public class HttpResponse
	{
		private string _body;
		private string _error;
		private Dictionary<string, string> _headers;
		
		public HttpResponse(string text, string error, Dictionary<string, string> headers)
		{
			Body = text;
			Error = error;
			Headers = headers;
		}
		
		public string Body {
			get { return _body; }
			private set { _body = value; }
		}
		
		public string Error {
			get { return _error; }
			private set { _error = value; }
		}
		
		public Dictionary<string, string> Headers {
			get { return _headers; }
			private set { _headers = value; }
		}

		/// <summary>
		/// 表示用のエラーメッセージ
		/// </summary>
		public string getMessage() {
			return Error;
		}
	}
}
