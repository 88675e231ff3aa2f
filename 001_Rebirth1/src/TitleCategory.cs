/// <summary>
/// The categories of the information windows.
/// </summary>
public class TitleCategory
{
	public enum InformationCategory
	{
		Help,
		Credit,
	}
}
