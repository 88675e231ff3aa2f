// Stand-in for JsonFx 1.x JsonFx.Json.JsonWriter (an object graph of dictionaries, lists and primitives to JSON), on System.Text.Json.
using System.Text.Encodings.Web;
using System.Text.Json;

namespace JsonFx.Json
{
	public class JsonWriter
	{
		/// <summary>The settings hold only the type hint name, which plain dictionaries and lists never carry.</summary>
		public JsonWriter(JsonWriterSettings settings)
		{
		}

		public string Write(object value)
		{
			var options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
			return value == null ? "null" : JsonSerializer.Serialize(value, value.GetType(), options);
		}
	}
}
