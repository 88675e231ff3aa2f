using System.Collections;
using System.Collections.Generic;

namespace UnityLibs.Network
{
	/// <summary>
	/// Adds a Hashtable, Data, which starts null; build() is empty here and virtual so subclasses
	/// can fill the request.
	/// </summary>
	public class ContainerHttpRequest : HttpRequest
	{
		private Hashtable _data;
		private Dictionary<string, object> _postData = new Dictionary<string, object>();
		
		public ContainerHttpRequest(string url) : base(url)
		{
		}
		
		/// <summary>
		/// URLはgetUrl()がクラス名から決める
		/// </summary>
		public ContainerHttpRequest() : this(null)
		{
			Header = new Hashtable();
			Body = new Hashtable();
		}
		
		/// <summary>
		/// 送信データ(同じキーは後の値で上書き)
		/// </summary>
		public Dictionary<string, object> PostData {
			get { return _postData; }
		}
		
		public void addPostData(string key, object value)
		{
			_postData[key] = value;
		}
		
		/// <summary>
		/// 送信先: ゲームサーバーURL + "/" + API名(クラス名から"Request"を除き先頭を小文字にしたもの)
		/// </summary>
		public string getUrl()
		{
			if (Url != null) {
				return Url;
			}
			string name = GetType().Name;
			if (name.EndsWith("Request")) {
				name = name.Substring(0, name.Length - "Request".Length);
			}
			return GameConfig.Game_Server_Url + "/" + char.ToLowerInvariant(name[0]) + name.Substring(1);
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
