// ボス015/017/018の"using Rebirth;" "using Rebirth.Chase;" "using Rebirth.SE;"のための名前空間宣言(中の型は使われていない)
namespace Rebirth
{
}

namespace Rebirth.Chase
{
}

namespace Rebirth.SE
{
}
