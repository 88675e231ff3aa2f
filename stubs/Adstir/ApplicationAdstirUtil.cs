// Stand-in for the Adstir advertising SDK wrapper: it only keeps whether the banner is shown.
public static class ApplicationAdstirUtil
{
	static bool showing;

	public static void showStart()
	{
		showing = true;
	}

	public static void showEnd()
	{
		showing = false;
	}
}
