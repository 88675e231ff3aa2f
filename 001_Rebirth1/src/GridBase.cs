using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A UIGrid whose subclasses supply the sort and filter. Visible children that pass the filter come
/// first, sorted; all others follow in their original order. Children are laid out in one row.
/// </summary>
public abstract class GridBase : UIGrid
{
    protected abstract int customSort(Transform lhs, Transform rhs);
    protected abstract bool customFilter(Transform obj);

#region Enumeration
	public enum SortType
	{
		Rarity,
		Count,
		ItemType,
		LimitedTime,
		Login,
		Entry,
		Name,
		Level,
		GetTiming,
		AttackPower,
        AttackingSpeed,
        CharacteristicValue,
        Category,
        WaitTime,
        RecentlyUsed,
        HitPoint,
        Handling,
        Acceleration,
        Defence,
        Price,
        CompositionOrderAsc,
        None,
	}
    public enum RarityFilterType
    {
        Rarity_N,
        Rarity_Np,
        Rarity_R,
        Rarity_Rp,
        Rarity_Sr,
        Rarity_Srp,
        Rarity_Ssr,
        Rarity_Ssrp,
        None,
        
    }
    public enum ItemFilterType
    {
        Gil,
        Crystal,
        Costume,
        Materia,
        Bike,
        Weapon,
        Consume,
        Icon,
        Material,
        Supporter,
        None
    }

    public enum WeaponFilterType
    {
        EnableStrengthen,
        All,
        None,
        
    }
    public enum MaterialFilterType
    {
        All,
        General,
        Weapon,
        Bike,
        None,

    }
    public enum MaterialAllFilterType
    {
        All,
        InPossession,
        None,

    }
    public enum MateriaFilterType
    {
        All,
        IsEvolve,
        None,

    }
    public enum BikeFilterType
    {
        All,
        IsStrengthen,
        IsCreate,
        None,

    }
#endregion

    private SortType sortType = SortType.None;
    private RarityFilterType rarityFilterType = RarityFilterType.None;
    private ItemFilterType itemFilterType = ItemFilterType.None;
    private WeaponFilterType weaponFilterType = WeaponFilterType.None;
    private MaterialFilterType materialFilterType = MaterialFilterType.None;
    private MaterialAllFilterType materialAllFilterType = MaterialAllFilterType.None;
    private MateriaFilterType materiaFilterType = MateriaFilterType.None;
    private BikeFilterType bikeFilterType = BikeFilterType.None;

	private void Awake()
    {
        // Custom sorting makes base.Sort use customSort, which Awake also assigns.
        sorting = Sorting.Custom;

        base.onCustomSort = this.customSort;
    }

	/// <summary>
	/// Each setter repositions only on a real change, so setting the same value again costs
	/// nothing.
	/// </summary>
	public SortType Type{ get{ return sortType; } set{ if(sortType != value){ sortType =  value; Reposition(); } } }
    public RarityFilterType RarityFilter { get { return rarityFilterType; } set { if (rarityFilterType != value) { rarityFilterType = value; Reposition(); } } }
    public ItemFilterType ItemFilter { get { return itemFilterType; } set { if (itemFilterType != value) { itemFilterType = value; Reposition(); } } }
    public WeaponFilterType WeaponFilter { get { return weaponFilterType; } set { if (weaponFilterType != value) { weaponFilterType = value; Reposition(); } } }
    public MaterialFilterType MaterialFilter { get { return materialFilterType; } set { if (materialFilterType != value) { materialFilterType = value; Reposition(); } } }
    public MaterialAllFilterType MaterialAllFilter { get { return materialAllFilterType; } set { if (materialAllFilterType != value) { materialAllFilterType = value; Reposition(); } } }
    public MateriaFilterType MateriaFilter { get { return materiaFilterType; } set { if (materiaFilterType != value) { materiaFilterType = value; Reposition(); } } }
    public BikeFilterType BikeFilter { get { return bikeFilterType; } set { if (bikeFilterType != value) { bikeFilterType = value; Reposition(); } } }

	protected override void Sort(BetterList<Transform> list)
	{
		BetterList<Transform> activeList = new BetterList<Transform>();
		BetterList<Transform> inactiveList = new BetterList<Transform>();

		foreach(Transform obj in list)
		{
			// Children that fail the filter or are inactive in the hierarchy go to the end
			// unsorted, keeping their relative order.
			if(this.customFilter(obj) == true && obj.gameObject.activeInHierarchy == true)
			{
				activeList.Add(obj);
			}
			else
			{
				inactiveList.Add(obj);
			}
		}

		// With SortType.None, the passing children keep their original order.
		if(sortType != SortType.None)
		{
			base.Sort(activeList);
		}

		foreach(Transform obj in inactiveList)
		{
			activeList.Add(obj);
		}

		// The list is refilled in place because Reposition passes mChildren itself.
		list.Clear();

		foreach(Transform obj in activeList)
		{
			list.Add(obj);
		}

	}

	public override void Reposition()
	{
		//初回のリポジションを可能にするため、条件を緩めてます
		if(Application.isPlaying)
		{
			// Children are placed in one row, cellWidth apart. For example, cellWidth 120 gives x
			// = 0, 120, 240. base.Reposition still runs afterwards, and in edit mode it is the
			// only step.
			Sort(mChildren);

			//手動でポジション調整
			Vector3 pos = Vector3.zero;
			foreach(Transform obj in mChildren)
			{
				obj.localPosition = pos;

				pos.x +=  this.cellWidth;
			}
		}

		base.Reposition();
	}

	//Baseクラス
    public void RepositionBase()
    {
        // Skips the custom sort and the manual row placement.
        base.Reposition();
    }
	
	#region Filter関連
    /// <summary>
    /// Hides every listed child and shows every other child. Listed transforms that are not
    /// children are only hidden.
    /// </summary>
    protected void activeFilter(List<Transform> filterList)
    {
        List<Transform> checkList = new List<Transform>(mChildren);

        foreach (Transform filterObj in filterList)
        {
            // Remove does nothing for a transform that is not a child.
            checkList.Remove(filterObj);
            filterObj.gameObject.SetActive(false);
        }

        foreach (Transform leftObj in checkList)
        {
            leftObj.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Shows every row again, so that the next filter judges them all.
    /// </summary>
    public void clearFilter()
    {
        RepositionBase();
        activeFilter(new List<Transform>());
    }

    /// <summary>
    /// Hides the rows the filter leaves out and lines up the others.
    /// </summary>
    public void updateFilterDatas()
    {
        List<Transform> filterList = new List<Transform>();
        foreach (Transform obj in mChildren)
        {
            if (this.customFilter(obj) == false)
            {
                filterList.Add(obj);
            }
        }
        activeFilter(filterList);
        Reposition();
    }
    #endregion

    /// <summary>
    /// The label of a sort, read through the localisation table.
    /// </summary>
    public static string getSortTypeText(SortType sortType)
    {
        return RebirthUtil.getLocalizedMessage("SortType_" + sortType);
    }

    /// <summary>
    /// Larger values first, as every stat sort shows its best entries at the top.
    /// </summary>
    protected static int compareDesc(long lhs, long rhs)
    {
        return rhs.CompareTo(lhs);
    }

    protected bool isRarityMatch(GameEnum.Rarity rarity)
    {
        return rarityFilterType == RarityFilterType.None || (int)rarityFilterType == (int)rarity;
    }

}

