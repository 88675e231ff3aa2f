using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Duel;

namespace Rebirth1.Duel
{
	/// <summary>
	/// This is an abstract class with only a static prefix. The prefix is null until assigned.
	/// </summary>
	public abstract class cAssetBundler
	{
		public static string DuelAssetBundlePrefix = null;
	}

	/// <summary>
	/// This holds the player, enemy and support unions with one attack for each.
	/// </summary>
	public class cDuelAssetBundleLoadParam
	{
		public cDuelPrefabUnion PlayerUnion;	//!< プレイヤーUnion
		public cDuelPrefabUnion EnemyUnion;		//!< エネミーUnion
		public cDuelPrefabUnion SupportUnion;	//!< サポートユニオン
		public eDuelAttack PlayerAttack;		//!< プレイヤー攻撃
		public eDuelAttack EnemyAttack;			//!< エネミー攻撃
		public eDuelAttack SupportAttack;		//!< サポート攻撃
	}
}
