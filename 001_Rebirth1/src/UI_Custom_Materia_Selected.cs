using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Implementing the listener makes onChangeProtectedMateria and onChangeProtectedMateriaFailed
/// interface members. They must stay public and keep these exact signatures.
/// </summary>
public class UI_Custom_Materia_Selected : MenuContents, ChangeProtectedMateriaListener.IEventListener
{
	[SerializeField]
	private UISprite iconBg;
	
	[SerializeField]
	private GameObject icon;
	
	[SerializeField]
	private GameObject isEquip;
	
	[SerializeField]
	private GameObject isProtect;
	
	[SerializeField]
	private GameObject isNew;
	
	[SerializeField]
	private GameObject[] rarity;
	
	[SerializeField]
	private UILabel name;
	
	[SerializeField]
	private UILabel level;
	
	[SerializeField]
	private UILabel experience;
	
	[SerializeField]
	private UILabel effectType;
	
	[SerializeField]
	private UILabel effectValue;
	
	[SerializeField]
	private UILabel coolTime;
	
	[SerializeField]
	private UILabel effectDescription;
	
	[SerializeField]
	private UIButton buttonStrengthen;
	
	[SerializeField]
	private UIButton buttonEvolve;
	
	[SerializeField]
	private UIButton buttonFavorite;
	
	[SerializeField]
	private UISprite spriteFavoriteIcon;
	
	/// <summary>
	/// Typed as Materia, so this screen handles only gems, not crafting materials (Item).
	/// </summary>
	private Materia SelectedMateriaData;

	public Materia MateriaData { set { SelectedMateriaData = value; } }

	// Methods

	public override void onEnter(CompleteEventHandler handler)
	{
		setData(SelectedMateriaData);
		handler();
	}
	private void setData(Materia materia)
	{
		name.text = materia.Name;
		level.text = "Lv " + materia.Level + " / " + materia.MaxLevel;
		experience.text = materia.Exp.ToString();
		effectType.text = materia.EffectType.ToString();
		effectValue.text = materia.EffectValue.ToString();
		coolTime.text = materia.RecoveryTime.ToString();
		isEquip.SetActive(materia.IsEquipped);
		isProtect.SetActive(materia.Protected);
		isNew.SetActive(materia.IsNew);
		buttonEvolve.gameObject.SetActive(materia.IsEvolve);
	}
	public void onClick_Strengthen()
	{
		MenuController.Instance.getMenu<UI_Custom_Materia_StrengthenMaterial>(MenuController.Menu_Custom_Materia_StrengthenMaterial).onSelectMateria(SelectedMateriaData);
		MenuController.Instance.select(MenuController.Menu_Custom_Materia_Strengthen);
	}
	public void onClick_Evolve()
	{
		MenuController.Instance.getMenu<UI_Custom_Materia_Evolve>(MenuController.Menu_Custom_Materia_Evolve).SelectedMateriaData = SelectedMateriaData;
		MenuController.Instance.select(MenuController.Menu_Custom_Materia_Evolve);
	}
	public void onClick_Favorite()
	{
		changeProtectedMateria();
	}
	private void changeProtectedMateria()
	{
		ChangeProtectedMateriaRequest.send(new ChangeProtectedMateriaListener(this, SelectedMateriaData), SelectedMateriaData.Id);
	}
	public void onChangeProtectedMateria(ChangeProtectedMateriaResponse response)
	{
		// 保護を切り替えたマテリアを表示しなおす
		SelectedMateriaData.Protected = !SelectedMateriaData.Protected;
		setData(SelectedMateriaData);
	}
	public void onChangeProtectedMateriaFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, onConnectResult);
	}
	public void onClick_Back()
	{
		MenuController.Instance.popMenuStack(MenuController.Menu_Custom_TopMateria);
	}
	/// <summary>
	/// The parameter types must match the MessageBox and CommonErrorHelper delegates these methods
	/// are passed as. Being private does not stop them being passed.
	/// </summary>
	private void onMessageWindowClick(MessageBox.Selected selected)
	{
	}
	private void onConnectResult(CommonErrorHelper.Type type)
	{
	}
}
