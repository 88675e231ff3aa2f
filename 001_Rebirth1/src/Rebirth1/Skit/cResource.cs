/*
 * One static listener name shared by every caller; it is null until assigned.
 */
namespace Rebirth1.Skit
{
	// スキットの読み込み結果を受けるリスナーの名前.
	public class cResource
	{
		public static string listenerName;
	}
}
