using Rebirth1.GM;

namespace Rebirth1.Custom
{
	// マテリアのサムネイル (旧).
	public class cMateriaThumbnailOld : cScrollListItem< cMateria > {
	}
}
