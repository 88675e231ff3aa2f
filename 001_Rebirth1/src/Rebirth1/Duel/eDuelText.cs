namespace Rebirth1.Duel
{
	/// <summary>
	/// ダメージ数字の文字種
	/// </summary>
	public enum eDuelText
	{
		None = 0,
	}
}
