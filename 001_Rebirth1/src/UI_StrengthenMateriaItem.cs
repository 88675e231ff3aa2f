using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// One materia cell. Besides its display, it tracks whether it is the fusion base, whether it is
/// protected, and its selection number.
/// </summary>
public class UI_StrengthenMateriaItem : MyMonoBehaviour, MateriaGrid.IMateria
{	
	// ********************************************************
	// Editor
	// ********************************************************

    [SerializeField]
    private UISprite iconBg;            // アイコンの背景

	[SerializeField]
	private GameObject icon;		    // アイコン

	[SerializeField]
	private GameObject isEquip;		    // 装着フラグ

	[SerializeField]
	private GameObject isProtect;	    // 保護フラグ

	[SerializeField]
	private GameObject isNew;		    // New!

	[SerializeField]
	private GameObject[] rarity;	    // 星マーク

	[SerializeField]
	private UILabel name;			    // 名前

	[SerializeField]
	private UILabel level;			    // Lv

	[SerializeField]
	private UILabel cost;			    // コスト

	/// <summary>
	/// baseFilter and baseIcon mark the fusion base, while selectFilter and selectIcon mark a
	/// selected materia.
	/// </summary>
	[SerializeField]
    private GameObject baseFilter;      // 合成ベースフィルター

    [SerializeField]
    private GameObject selectFilter;    // 選択フィルター

    [SerializeField]
    private UISprite baseIcon;          // ベースアイコンマーク

    [SerializeField]
    private UISprite selectIcon;        // 選択アイコンマーク

    /// <summary>
    /// Sprite names for selectIcon, filled in the Inspector rather than in code.
    /// </summary>
    [SerializeField]
    private string[] selectIconName;    // 選択アイコン名

    /// <summary>
    /// Selecting and releasing a materia use separate clips.
    /// </summary>
    [SerializeField]
    private AudioClip audioClipMateriaSelect;   // マテリア選択時の音

    [SerializeField]
    private AudioClip audioClipMateriaRelease;  // マテリア解除時の音
	
	// ********************************************************
	// Private
	// ********************************************************
	
	private GameObject target;                      // ターゲット
	/// <summary>
	/// Write-only. Reads go to target directly.
	/// </summary>
	private GameObject Target
	{
        set
        {
            target = value;
        }
    }
	
	private Materia materiaData;                    // データ
	/// <summary>
	/// The materia of this cell; the grid reads it back to sort and filter.
	/// </summary>
	public Materia MateriaData
	{
        set { materiaData = value; } get { return materiaData; }
    }

    /// <summary>
    /// Whether this cell is the fusion base. It is write-only through IsBase.
    /// </summary>
    private bool isBase;                            // 合成するベースマテリアか？
    private bool IsBase
    {
        set
        {
            isBase = value;
        }
    }

    /// <summary>
    /// Named isProtectData because isProtect is already taken by the flag GameObject above.
    /// </summary>
    private bool isProtectData;                     // 保護されているか
    private bool IsProtect
    {
        set
        {
            isProtectData = value;
        }
    }

    /// <summary>
    /// Set from outside through setSelectNumber, because the SelectNumber property is private.
    /// </summary>
    private int selectNumber;                       // 選択番号
    private int SelectNumber
    {
        set
        {
            selectNumber = value;
        }
    }

	/// <summary>
	/// One cell under parent; a click goes to target.
	/// </summary>
	public static void create(GameObject target, GameObject parent, Materia materia, bool isBase)
	{
		UI_StrengthenMateriaItem node = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.UI_STRENGTHEN_MATERIA_ITEM_PREFAB)).GetComponent<UI_StrengthenMateriaItem>();
		node.Target = target;
		node.IsBase = isBase;
		node.MateriaData = materia;
		node.setMateriaData(materia);
	}

	// ********************************************************
	// 内部メソッド
	// ********************************************************
	private void setMateriaData (Materia materia)
	{
		IsProtect = materia.Protected;
		name.text = materia.Name;
		level.text = "Lv " + materia.Level;
		cost.text = materia.StrengthenCost.ToString();
		isEquip.SetActive(materia.IsEquipped);
		isProtect.SetActive(materia.Protected);
		isNew.SetActive(materia.IsNew);
		baseFilter.SetActive(isBase);
		setSelectNumber(0);
	}
	
	public void onClick_StrengthenMateriaItem()
	{
		// ベース・装備中・保護中は素材にできない
		if (isBase || isProtectData || materiaData.IsEquipped)
		{
			return;
		}
		UI_Custom_Materia_Strengthen screen = target.GetComponent<UI_Custom_Materia_Strengthen>();
		if (selectNumber > 0)
		{
			screen.removeSelectMateriaItem(this);
		}
		else
		{
			screen.addSelectMateriaItem(this);
		}
	}

    public void setSelectNumber(int number)
    {
    	SelectNumber = number;
    	selectFilter.SetActive(number > 0);
    }
}
