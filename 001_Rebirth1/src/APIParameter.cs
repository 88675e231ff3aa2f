using Newtonsoft.Json;

/// <summary>
/// Named values written out as one JSON object.
/// </summary>
public class APIParameter
{
	public string UnityVersion;
	public string ModelName;
	public string MaxTextureSize;
	public string MemorySize;
	public string OS;
	public string OSVersion;
	public string GPUDeviceName;
	public string GPUDriverVersion;
	public string CPU;
	public int RefreshRate;

	public string GenerateJSONString()
	{
		return JsonConvert.SerializeObject(this, Formatting.Indented);
	}
}
