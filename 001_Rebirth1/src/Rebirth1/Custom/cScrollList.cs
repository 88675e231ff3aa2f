/*
 * Generic base for scrolling lists. The list owns an array of Container cells, each showing one
 * OriginalData item, arranged by a cScrollListParameter. Subclasses fill m_Param before the view
 * is built and customise the list through createExpansion, activationExpansion and
 * destroyExpansion. Utility provides static helpers for 2D placement, reparenting and destroying
 * objects.
 */
using UnityEngine;

using Rebirth1.Sys;

namespace Rebirth1.Custom
{
	abstract public class Utility
	{
		/// <summary>
		/// Protected constructor on an abstract class, so only its static helpers are used.
		/// </summary>
		protected Utility(){}
		static public void set2D( GameObject obj, eLayout layout, Vector3 pos, Vector3 scale, GameObject parent )
		{
		}
		static public void changeParent( GameObject child, GameObject new_parent )
		{
		}
		
		static public void setPosition(GameObject target, eLayout layout, Vector3 position)
		{
		}

		static public void destroy( ref GameObject obj )
		{
		}

		static public void SetLayer( GameObject obj, int layer )
		{
			obj.layer = layer;
			foreach( Transform child in obj.transform ) {
				SetLayer( child.gameObject, layer );
			}
		}
	}

	/// <summary>
	/// Container must be a list item for the same data type, which ties each cell to the data it
	/// shows.
	/// </summary>
	public class cScrollList< OriginalData, Container > where OriginalData : class where Container : cScrollListItem< OriginalData > {
		private OriginalData m_SelectedData;
		private Container m_SelectedContainer;
		protected cScrollListParameter m_Param;
		protected cDivideCamera m_DivideCamera;
		protected mbGuiScrollBar m_ScrollBar;
		/// <summary>
		/// Subclasses such as cScrollSelect treat container i as showing item i.
		/// </summary>
		protected Container[] m_Containers;
		protected int m_ContainerNumber;
		protected GameObject m_GameObject;
		private bool m_Active = false;
		private bool m_Created = false;
		
		public cScrollList()
		{
		}
		
		public virtual void createView()
		{
		}
		
		protected void hangContainers()
		{
		}
		
		/// <summary>
		/// Hook for subclasses to fill their containers with data.
		/// </summary>
		protected virtual void createExpansion()
		{
		}

		protected void createBase()
		{
		}
		
		public virtual void update()
		{
		}

		public bool Activation {
			set {}
		}

		protected virtual void activationExpansion( bool active )
		{
		}
		
		public virtual void destroyView()
		{
		}

		protected void destroyBase()
		{
		}

		protected virtual void destroyExpansion()
		{
		}
		
		public OriginalData SelectedData {
			set {}
		}
		
		public Container SelectedContainer {
			set {}
		}
		

	
		protected void sort()
		{
		}

		public virtual void show()
		{
		}

		public virtual void hide()
		{
		}
	}
	
	public class cScrollListParameter {
		public eLayout Layout;
		public Rect Area;
		
		public int RowNum;
		/// <summary>
		/// Together with RowNum this sets the grid. Example: 4 columns by 2 rows gives 8 cells.
		/// </summary>
		public int ColumnNum;
		public float ItemWidth;
		public float ItemHeight;
	}
}
