// Stand-in for the Unity engine (WWW, WWWForm): see README.md, "Stand-ins".
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	// Real HTTP: a GET, or a POST of a form. So that runs repeat exactly, a request is done at
	// the start of the frame after the one that made it (the player waits for the answer then).
	public class WWW : IDisposable
	{
		private static readonly System.Net.Http.HttpClient s_Client = new System.Net.Http.HttpClient();
		private static readonly List<WWW> s_Pending = new List<WWW>();

		private readonly string m_Url;
		private readonly Task m_Task;
		private bool m_Done;
		private byte[] m_Bytes = new byte[0];
		private string m_Error;
		private readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>();

		public WWW(string url) : this(url, (HttpContent)null)
		{
		}

		public WWW(string url, WWWForm form) : this(url, form.Content())
		{
		}

		private WWW(string url, HttpContent content)
		{
			m_Url = url;
			m_Task = Fetch(content);
			s_Pending.Add(this);
		}

		private async Task Fetch(HttpContent content)
		{
			try
			{
				HttpResponseMessage response = content == null
					? await s_Client.GetAsync(m_Url).ConfigureAwait(false)
					: await s_Client.PostAsync(m_Url, content).ConfigureAwait(false);
				m_Bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				m_Headers["STATUS"] = "HTTP/" + response.Version + " " + (int)response.StatusCode + " " + response.ReasonPhrase;
				foreach (KeyValuePair<string, IEnumerable<string>> header in response.Headers)
				{
					m_Headers[header.Key.ToUpperInvariant()] = string.Join(", ", header.Value);
				}
				foreach (KeyValuePair<string, IEnumerable<string>> header in response.Content.Headers)
				{
					m_Headers[header.Key.ToUpperInvariant()] = string.Join(", ", header.Value);
				}
				if (!response.IsSuccessStatusCode)
				{
					m_Error = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				m_Error = e.Message;
			}
		}

		internal static void CompleteAll()
		{
			foreach (WWW www in s_Pending)
			{
				try
				{
					www.m_Task.Wait();
				}
				catch (AggregateException e)
				{
					www.m_Error = e.InnerException.Message;
				}
				www.m_Done = true;
			}
			s_Pending.Clear();
		}

		public bool isDone
		{
			get { return m_Done; }
		}

		public float progress
		{
			get { return m_Done ? 1f : 0f; }
		}

		// Null when the request succeeded.
		public string error
		{
			get { return m_Done ? m_Error : null; }
		}

		public byte[] bytes
		{
			get { return m_Done ? m_Bytes : new byte[0]; }
		}

		public string text
		{
			get { return Encoding.UTF8.GetString(bytes); }
		}

		// The header names in capitals, and "STATUS" for the status line.
		public Dictionary<string, string> responseHeaders
		{
			get { return m_Done ? m_Headers : new Dictionary<string, string>(); }
		}

		// A bundle download: a blank bundle named after the file in the address.
		public AssetBundle assetBundle
		{
			get { return m_Done && m_Error == null ? new AssetBundle(Path.GetFileNameWithoutExtension(new Uri(m_Url).AbsolutePath)) : null; }
		}

		public void Dispose()
		{
		}
	}

	// Form fields, sent url-encoded, or as multipart/form-data when binary data is added.
	public class WWWForm
	{
		private readonly List<KeyValuePair<string, string>> m_Fields = new List<KeyValuePair<string, string>>();
		private readonly List<KeyValuePair<string, byte[]>> m_Files = new List<KeyValuePair<string, byte[]>>();

		public void AddField(string fieldName, string value)
		{
			m_Fields.Add(new KeyValuePair<string, string>(fieldName, value));
		}

		public void AddBinaryData(string fieldName, byte[] contents)
		{
			m_Files.Add(new KeyValuePair<string, byte[]>(fieldName, contents));
		}

		internal HttpContent Content()
		{
			if (m_Files.Count == 0)
			{
				return new FormUrlEncodedContent(m_Fields);
			}
			MultipartFormDataContent content = new MultipartFormDataContent();
			foreach (KeyValuePair<string, string> field in m_Fields)
			{
				content.Add(new StringContent(field.Value ?? ""), field.Key);
			}
			foreach (KeyValuePair<string, byte[]> file in m_Files)
			{
				content.Add(new ByteArrayContent(file.Value), file.Key, "file.dat");
			}
			return content;
		}
	}
}
