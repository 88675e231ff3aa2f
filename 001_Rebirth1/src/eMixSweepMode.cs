/// <summary>
/// タッチ操作の方式
/// </summary>
public enum eMixSweepMode
{
	SINGLE = 0,
	MULTI,
}
