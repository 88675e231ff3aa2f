// Stand-in for JsonFx 1.x JsonFx.Json.JsonWriterSettings (the writer's options; only the type hint name is set by the game).
namespace JsonFx.Json
{
	public class JsonWriterSettings
	{
		/// <summary>Name of the property that would carry a .NET type name; the game sets null (no hints), and dictionaries carry none anyway.</summary>
		public string TypeHintName;
	}
}
