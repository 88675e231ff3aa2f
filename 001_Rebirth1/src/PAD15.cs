/// <summary>
/// 入力のビット (cController.PRESS).
/// </summary>
public class PAD15
{
	public const int TAP = 1 << 0;	// タッチ
}
