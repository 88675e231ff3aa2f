using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// Materia cell on the sell screen. It can be selected, shows a selection number and sell price,
/// and plays different sounds for select and release.
/// </summary>
public class UI_SellMateriaItem : MyMonoBehaviour, MateriaGrid.IMateria
{
	#region Inspector Field //inspectorからマテリアも作成に必要なパーツを取り込む
	[SerializeField] private UIButton button;
	[SerializeField] private UISprite iconBg;
	[SerializeField] private GameObject icon;
	[SerializeField] private GameObject isEquip;//装備中かのラベル
	[SerializeField] private GameObject isProtect;//護衛中かどうか
	[SerializeField] private GameObject isNew;//新規者かどうか
	[SerializeField] private GameObject[] rarity;//レアリティ
	[SerializeField] private UILabel name;
	[SerializeField] private UILabel level;
	[SerializeField] private UILabel sellMoney;
	[SerializeField] private GameObject protectFilter;
	[SerializeField] private GameObject selectFilter;
	[SerializeField] private UISprite selectNumberSprite;
	[SerializeField] private AudioClip audioClipMateriaSelect;
	[SerializeField] private AudioClip audioClipMateriaRelease;
	#endregion

	#region Local Field	
	//グリッドが選択したアイテムにフィルタを書けるために必要なオブジェトのもと
	private GameObject target;
	// データを紐づける
	private Materia materiaData;
	private int selectNumber;
	private bool isSell;
	#endregion

	#region Property Method
	/// <summary>
	/// Assigning stores the Materia and immediately redraws the cell through SetMateriaData.
	/// </summary>
	public Materia MateriaData{ set {
			materiaData = value;
			SetMateriaData (value);
		} get { return materiaData; }
	}

	private GameObject Target { set {
			target = value;
		}
	}

	private int SelectNumber { set {
			selectNumber = value;
		}
	}

	private bool IsSell { set {
			isSell = value;
		}
	}
	#endregion

	/// <summary>
	/// このitemにマテリアのデータを入れるメソッド 
	/// </summary>
	/// <param name="materia">マテリア</param>
	private void SetMateriaData(Materia materia)
	{
		name.text = materia.Name;
		level.text = "Lv " + materia.Level;
		sellMoney.text = materia.SellPrice.ToString();
		isEquip.SetActive(materia.IsEquipped);
		isProtect.SetActive(materia.Protected);
		isNew.SetActive(materia.IsNew);
		// 装備中・保護中は売れない
		protectFilter.SetActive(materia.IsEquipped || materia.Protected);
		setSelectNumber(0);
    }

    #region Inspector Callback
    /// <summary>
    /// マテリアを1個選択あるいは選択解除する.売却画面の下のボタンで使っている
    /// こいつでIsSellが書き換えられるためsetSelectNumberが起動して、売却の表示が変わる
    /// </summary>
    public void onClick_SelectMateriaItem()
	{
		if (materiaData.IsEquipped || materiaData.Protected)
		{
			return;
		}
		UI_Custom_Materia_SellList list = transform.parent.GetComponentInParent<UI_Custom_Materia_SellList>();
		if (isSell)
		{
			list.removeSelectMateriaItem(this);
		}
		else
		{
			list.setSelectMateriaItem(this);
		}
    }
    #endregion

    #region public Method
    /// <summary>
    /// 売却画面の個数入力ボタンを押したときに使う
    /// 選んだアイコンのみ条件が走るためそいつだけが含まれることになる
    /// </summary>
    public void setSelectNumber(int number)
    {
		SelectNumber = number;
		IsSell = number > 0;
		selectFilter.SetActive(isSell);
    }
    #endregion


}
