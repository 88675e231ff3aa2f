using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// メインカメラのキャンバス: 画面の一覧のフィルター条件 (レア度の行) の窓を画面の上に出し, 選んだレア度を
/// その一覧に掛けて窓を閉じる. 画面を離れる時に消す.
/// </summary>
public class CanvasWrapper
{
	private readonly Dictionary<GameObject, GameObject> m_Windows = new Dictionary<GameObject, GameObject>();

	/// <summary>
	/// The window for the grid under gridParent, on target's screen.
	/// </summary>
	public void getFilterCondition(GameObject gridParent, GameObject target)
	{
		destroyFilterCondition(target);
		GameObject window = new GameObject("FilterCondition");
		window.transform.parent = target.transform;
		window.AddComponent<FilterCondition>().grid = gridParent.GetComponentInChildren<GridBase>();
		foreach (GridBase.RarityFilterType type in Enum.GetValues(typeof(GridBase.RarityFilterType)))
		{
			UI_FilterItem.createItem(window, window, Constants.ResourcePath.UI_FILTER_ITEM_PREFAB, "onClick_RarityFilter", type);
		}
		m_Windows[target] = window;
	}

	public void destroyFilterCondition(GameObject target)
	{
		GameObject window;
		if (m_Windows.TryGetValue(target, out window))
		{
			m_Windows.Remove(target);
			UnityEngine.Object.Destroy(window);
		}
	}

	/// <summary>
	/// The window: its rows send the rarity chosen (None: every rarity).
	/// </summary>
	private class FilterCondition : MonoBehaviour
	{
		public GridBase grid;

		void onClick_RarityFilter(GridBase.RarityFilterType type)
		{
			grid.RarityFilter = type;
			grid.updateFilterDatas();
			ShareVariable.mainCameraCanvasWrapper.destroyFilterCondition(transform.parent.gameObject);
		}
	}
}
