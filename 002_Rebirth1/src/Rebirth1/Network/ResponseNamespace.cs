// リスナーの"using Rebirth1.Network.Response;"のための名前空間宣言(レスポンスのクラスはRebirth1.Networkにある)
namespace Rebirth1.Network.Response
{
}
