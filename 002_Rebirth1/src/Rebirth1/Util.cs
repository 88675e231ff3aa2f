
/// <summary>
/// 共通処理の名前空間 (using で参照されるのみ)
/// </summary>
namespace Rebirth1.Util
{
}
