using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// Makes the icons of the screens under it. The start puts it on the menu, above every screen.
/// </summary>
public class UIIconManager : MonoBehaviour
{
	/// <summary>
	/// Lays materia material icons out on a grid, one cell a column and a row.
	/// </summary>
	public class MateriaIconManager
	{
		private const float CELL_SIZE = 100f;

		/// <summary>
		/// The icon of a material at the cell (column, row) under parent, rows going down.
		/// </summary>
		public MateriaIconScript CreateBefore(Bike.CompositionMaterial material, GameObject parent, int column, int row)
		{
			MateriaIconScript icon = NGUITools.AddChild(parent, Resources.Load<GameObject>(Constants.ResourcePath.MATERIA_ICON_PREFAB)).GetComponent<MateriaIconScript>();
			icon.transform.localPosition = new Vector3(column * CELL_SIZE, -row * CELL_SIZE, 0f);
			icon.setData(material);
			return icon;
		}
	}

	public MateriaIconManager m_materiaMng = new MateriaIconManager();
}
