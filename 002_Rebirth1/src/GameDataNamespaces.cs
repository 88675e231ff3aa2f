// UseCrystalResponseとSocialPlatformsの"using GameDataEnum;" "using GameDataUtil;"のための名前空間宣言(中の型は使われていない)
namespace GameDataEnum
{
}

namespace GameDataUtil
{
}
