/*
 * Lazily created singleton; load hands the path to Resources.Load and returns null when nothing is
 * there.
 */
using UnityEngine;

/// <summary>
/// Resources からアセットを読み込む.
/// </summary>
public class ResourceLoader
{
	static ResourceLoader s_instance = null;

	public static ResourceLoader instance()
	{
		if (s_instance == null) {
			s_instance = new ResourceLoader();
		}
		return s_instance;
	}

	public Object load(string path)
	{
		return Resources.Load(path);
	}
}
