/// <summary>
/// システムの設定値
/// </summary>
public class VarsSystem
{
	public static VarsSystem Instance = new VarsSystem();

	/// <summary>
	/// タッチ操作の方式
	/// </summary>
	public eMixSweepMode MixSweepMode = eMixSweepMode.SINGLE;
}
