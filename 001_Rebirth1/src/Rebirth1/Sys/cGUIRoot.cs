using UnityEngine;

namespace Rebirth1.Sys{
public class cGUIRoot {

  public cGUIRoot(){
  }

	private static GameObject s_root = null;

  private static GameObject s_resident;

  public const string ROOT_NAME = "GuiRoot";

  public const string RESIDENT_NAME = "GuiResidentRoot";

  /// <summary>
  /// The object is parented under s_root at local offset (0, 0, 0).
  /// </summary>
  public static void Add(GameObject obj){
	  cMisc.SetChild(obj,0,0,0,s_root);
  }

  public static void Add(GameObject[] objs){

	  // Objects are attached in array order. A null array throws before any object is attached.
	  for( int i=0; i<objs.Length; i++){
		  cMisc.SetChild(objs[i],0,0,0,s_root);
	  }
  }

  /// <summary>
  /// This is the same as Add, but the parent is s_resident instead of s_root.
  /// </summary>
  public static void AddResident(GameObject obj){
	cMisc.SetChild(obj,0,0,0,s_resident);
  }
}
}
