/*
 * Lets a preview model be shown or hidden and switched by character, weapon, bike and layer.
 */
using Rebirth1.GM;

/// <summary>
/// mbCommonModel2 が扱うプレビューモデル.
/// </summary>
public interface iCommonModel2
{
	void setVisible(bool f);
	void setChara(eCharaId id);
	void setWeapon(eWeapon id);
	void setBike(eBike id);
	void setLayer(int layer);
}
