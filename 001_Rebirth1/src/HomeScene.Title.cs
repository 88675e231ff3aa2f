/// <summary>
/// The home (menu) scene: the way back to the title.
/// </summary>
public partial class HomeScene
{
	public static void BackToTitle()
	{
		MenuHelper.changeSceneTitle();
	}
}
