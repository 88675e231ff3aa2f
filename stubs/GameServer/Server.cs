// Stand-in for the game's server: HttpListener on 127.0.0.1, the client's cipher and reply envelope, one handler per API name (Api).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using UnityLibs.Cryptography;

namespace GameServer
{
	// A request: POST <base>/<apiName>, form field CipherConstant.method = Base64 of the AES
	// ciphertext (client key) of one JSON object (the post data and "appVer").
	// A reply: HTTP 200, Base64 of the AES ciphertext (server key) of one JSON object:
	// "version" (the posted appVer), "code" (200, or an ErrorCode value), "time", then the payload.
	public class Server
	{
		private readonly HttpListener m_Listener = new HttpListener();
		// The client's crypt with the two keys swapped: encrypts with the key the client decrypts
		// with, and decrypts with the key the client encrypts with.
		private readonly AesCryptObject m_Crypt = new AesCryptObject(CipherConstant.dec, CipherConstant.enc);
		private readonly Api m_Api;
		private Thread m_Thread;

		public Server(int port, MasterData master)
		{
			Port = port;
			m_Api = new Api(master);
			m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		}

		public int Port { get; private set; }

		public void Start()
		{
			m_Listener.Start();
			m_Thread = new Thread(Loop);
			m_Thread.IsBackground = true;
			m_Thread.Start();
		}

		public void Stop()
		{
			m_Listener.Close();
		}

		// One request at a time, so the player's state needs no lock.
		private void Loop()
		{
			while (m_Listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = m_Listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				Handle(context);
			}
		}

		private void Handle(HttpListenerContext context)
		{
			string path = context.Request.Url.AbsolutePath.TrimEnd('/');
			string name = path.Substring(path.LastIndexOf('/') + 1);
			string body;
			using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
			{
				body = reader.ReadToEnd();
			}
			Dictionary<string, object> post = null;
			try
			{
				string data = HttpUtility.ParseQueryString(body)[CipherConstant.method];
				post = Json.Deserialize(m_Crypt.decrypt(Convert.FromBase64String(data))) as Dictionary<string, object>;
			}
			catch (Exception)
			{
			}
			if (post == null)
			{
				Answer(context, 400, "Bad Request");
				return;
			}

			int code = 200;
			Dictionary<string, object> payload;
			try
			{
				payload = m_Api.Call(name, post, context.Request.Url);
			}
			catch (ApiError e)
			{
				code = e.Code;
				payload = new Dictionary<string, object>();
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("server: " + name + " " + e);
				Answer(context, 500, "Internal Server Error");
				return;
			}
			if (payload == null)
			{
				Answer(context, 404, "Not Found");
				return;
			}
			Console.Error.WriteLine("server: " + name + " " + code);

			Dictionary<string, object> reply = new Dictionary<string, object>();
			reply["version"] = post.ContainsKey("appVer") ? Convert.ToString(post["appVer"]) : "";
			reply["code"] = code;
			reply["time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			foreach (KeyValuePair<string, object> pair in payload)
			{
				reply[pair.Key] = pair.Value;
			}
			Answer(context, 200, m_Crypt.encrypt(Json.Serialize(reply)));
		}

		private static void Answer(HttpListenerContext context, int status, string text)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			context.Response.StatusCode = status;
			context.Response.ContentType = "text/plain; charset=utf-8";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}
	}
}
