using UnityEngine;

namespace Rebirth1.Sys
{
	/// <summary>
	/// Serializable so that Unity can store name and rect pairs inside assets.
	/// </summary>
	[System.Serializable]
	public class cNameRect{

	  public cNameRect( string name , Rect r ) {
	  }

	  public string	name;
	  public float	x;
	  public float	y;
	  public float	width;
	  public float	height;
	}

}
