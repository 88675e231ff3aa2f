/*
 * Static helpers for materia prefabs and entries. loadPrefab and unloadPrefab take the array by
 * ref, so they can replace the caller's variable. entry has overloads taking a y value, a Vector3
 * or a ready cChaseMateriaBase.
 */
using UnityEngine;

using Rebirth1.GM;

namespace Rebirth1.Chase{
	public class cChaseMateriaMisc{

		public static void loadPrefab(ref GameObject[] prefabs,string[] paths,int index){
		}

		public static void unloadPrefab(ref GameObject[] prefabs){
		}

		public static void FireMateria(cMateriaAction ma,GameObject obj){
		}

		public static void entry(cMakeMap mm,cMateriaAction ma,cChaseEnemy enemy,float y){
		}

		public static void entry(cMakeMap mm,cMateriaAction ma,cChaseEnemy enemy,Vector3 pos){
		}

		public static void entry(cMakeMap mm,cChaseMateriaBase mat){
		}
	}
}
