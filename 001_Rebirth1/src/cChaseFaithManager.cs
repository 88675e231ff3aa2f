/// <summary>
/// フェイス演出の読み込み (cChasePlayer.basePreload で読み、FireMagic で使う)
/// </summary>
public class cChaseFaithManager
{
	private static cChaseFaithManager s_Instance = null;

	/// <summary>
	/// Creates the instance only the first time; it stays until Unload sets it back to null, and
	/// instanceExist reports which state holds.
	/// </summary>
	public static void Preload()
	{
		if (s_Instance == null) {
			s_Instance = new cChaseFaithManager();
		}
	}

	public static void Unload()
	{
		s_Instance = null;
	}

	public static bool instanceExist()
	{
		return s_Instance != null;
	}
}
