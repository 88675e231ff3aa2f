/// <summary>
/// mbCommonModel2 のモード. NONE 以外ではモデルの切り替えを止める.
/// </summary>
public enum eCommonModel2
{
	NONE = 0,
}
