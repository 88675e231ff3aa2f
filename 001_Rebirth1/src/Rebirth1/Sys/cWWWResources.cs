namespace Rebirth1.Sys
{
	// cWWW で読み込んだリソース.
	public class cWWWResources
	{
	}
}
