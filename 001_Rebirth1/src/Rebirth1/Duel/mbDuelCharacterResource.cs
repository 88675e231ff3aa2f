using UnityEngine;
using U = UtilityForUnity;

namespace Rebirth1.Duel {
	/// <summary>
	/// Unity serializes the public fields below; renaming one drops values already set in scenes
	/// and prefabs.
	/// </summary>
	public class mbDuelCharacterResource : MonoBehaviour {
		public eCommonObject Category;
		public eDuelPlayerUnion PlayerUnionID;
		public eDuelEnemyUnion EnemyUnionID;
		public eDuelPlayerUnion SupportUnionID;

		private cDuelPrefabUnion m_PlayerUnion;
		private cDuelPrefabUnion m_EnemyUnion;
		private cDuelPrefabUnion m_SupportUnion;

		/// <summary>
		/// The union properties are write-only, so outside code can set a union but never read it
		/// back through them.
		/// </summary>
		public cDuelPrefabUnion PlayerUnion {
			set {

			}
		}

		public cDuelPrefabUnion EnemyUnion {
			set {

			}
		}

		public cDuelPrefabUnion SupportUnion {
			set {

			}
		}

		/// <summary>
		/// Unity calls Start and Update by name, so renaming either stops the calls.
		/// </summary>
		private void Start(){
			
		}
		
		private void Update(){
		}
		
		public void initialize(){
		}
		
		public void constructData(){
		}

		/// <summary>
		/// Static form that takes the target object explicitly; model_only is false when a caller
		/// omits it.
		/// </summary>
		public static void ConstructData( GameObject _gameObject, eCommonObject _Category, cDuelPrefabUnion player_union, cDuelPrefabUnion enemy_union, cDuelPrefabUnion support_union, bool _camera, bool model_only = false ){
		}

		private void killChildren() {
		}
	}
}
