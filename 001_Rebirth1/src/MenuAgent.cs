/// <summary>
/// The category that a menu window shows.
/// </summary>
public class MenuAgent : MyMonoBehaviour
{
	public TitleCategory.InformationCategory CategoryType { get; set; }
}
