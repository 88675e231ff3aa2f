// チェイスのファイルの"using"のための名前空間宣言(中の型は使われていない)
namespace Rebirth1.ABResources
{
}

namespace Rebirth1.AssetBundles
{
}

namespace Rebirth1.Common.Gadgets
{
}

namespace Rebirth1.Common.Base
{
}

namespace Rebirth1.Shared
{
}

namespace Rebirth1.Data
{
}
