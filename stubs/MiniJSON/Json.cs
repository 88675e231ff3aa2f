// Stand-in for the MiniJSON-style static class Json (objects as Dictionary<string,object>, arrays as List<object>, integers as long), on System.Text.Json.
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;

public static class Json
{
	static readonly JsonSerializerOptions options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

	/// <summary>JSON text to Dictionary/List/long/double/bool/string/null; null when the text is not JSON.</summary>
	public static object Deserialize(string json)
	{
		if (json == null)
		{
			return null;
		}
		try
		{
			using (JsonDocument doc = JsonDocument.Parse(json))
			{
				return toObject(doc.RootElement);
			}
		}
		catch (JsonException)
		{
			return null;
		}
	}

	/// <summary>An object graph of dictionaries, lists and primitives to JSON text.</summary>
	public static string Serialize(object obj)
	{
		return obj == null ? "null" : JsonSerializer.Serialize(obj, obj.GetType(), options);
	}

	static object toObject(JsonElement e)
	{
		switch (e.ValueKind)
		{
		case JsonValueKind.Object:
			var dic = new Dictionary<string, object>();
			foreach (JsonProperty p in e.EnumerateObject())
			{
				dic[p.Name] = toObject(p.Value);
			}
			return dic;
		case JsonValueKind.Array:
			var list = new List<object>();
			foreach (JsonElement item in e.EnumerateArray())
			{
				list.Add(toObject(item));
			}
			return list;
		case JsonValueKind.String:
			return e.GetString();
		case JsonValueKind.Number:
			long l;
			if (e.TryGetInt64(out l))
			{
				return l;
			}
			return e.GetDouble();
		case JsonValueKind.True:
			return true;
		case JsonValueKind.False:
			return false;
		default:
			return null;
		}
	}
}
