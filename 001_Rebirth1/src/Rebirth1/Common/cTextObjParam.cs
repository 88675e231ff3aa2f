namespace Rebirth1.Common
{
	// テキストオブジェクトの生成パラメータ.
	public class cTextObjParam
	{
	}
}
