/*
 * Describes one course entry: an item or enemy kind placed at integer positions X and Z, with an
 * optional delay and target. The constructors differ in how they treat marker kinds. The
 * two-coordinate form stores group, gimmick and boss-course markers as NONE, while the delay and
 * target forms keep any kind as given. Whole tables of entries live in the static jagged arrays
 * _data, _jumpData and _driftData.
 */
using UnityEngine;
using System.Xml.Serialization;

namespace Rebirth1.Chase
{
	public class cChaseItem
	{
		// エントリ項目
		public enum eEntryKind {
			NORMAL,
			JUMP,
			DRIFT,
		}

		public int m_Z;
		public int m_X;
		public int m_Delay;
		public eItemKind m_ItemKind;
		public int m_Target;			// このアイテムが出る数Zが、次のジャンプのXに移る

		/// <summary>
		/// Broad categories of entries. ENEMY_001 to ENEMY_027 match the ENEMY_001_xx to
		/// ENEMY_027_xx kinds by name.
		/// </summary>
		public enum eItemGroup
		{
			NONE,
			ENERGY,
			FEVERGEAR,
			ITEMBOX,
			ARTSCORE,
			FENCE,
			SET_VAR,
			ENEMY_001,
			ENEMY_002,
			ENEMY_003,
			ENEMY_004,
			ENEMY_005,
			ENEMY_006,
			ENEMY_007,
			ENEMY_008,
			ENEMY_009,
			ENEMY_010,
			ENEMY_011,
			ENEMY_012,
			ENEMY_013,
			ENEMY_014,
			ENEMY_015,
			ENEMY_016,
			ENEMY_017,
			ENEMY_018,
			ENEMY_019,
			ENEMY_020,
			ENEMY_021,
			ENEMY_022,
			ENEMY_023,
			ENEMY_024,
			ENEMY_025,
			ENEMY_026,
			ENEMY_027,
			GROUP,
			BOSS_APPEAR,
			BOSS_MOVE,
			BOSS_ATK,
			ESCORT_APPEAR,
		}
		/// <summary>
		/// Only NONE has a fixed value, and every other member takes the next number in declaration
		/// order. ENERGY00 is 1 and ENERGY01 is 2, so inserting or moving a member renumbers all
		/// that follow.
		/// </summary>
		public enum eItemKind
		{
			NONE = 0,

			ENERGY00,
			ENERGY01,
			ENERGY02,
			ENERGY03,
			ENERGY01H,
			ENERGY03H,

			ITEMBOX01,
			ITEMBOX02,
			ITEMBOX03,

			ARTSCORE01,
			ARTSCORE02,
			ARTSCORE03,

			FENCE01,
			FENCE02,
			FENCE03,
			FENCE04,
			FENCE05,
			FENCE06,
			FENCE07,

			GOAL01,

			TEXT_BOX,
			TEXT_BOX_WAIT,
			FINGER_ICON,

			SET_VAR_000,
			SET_VAR_001,
			SET_VAR_002,
			SET_VAR_003,

			ENEMY_001_01,
			ENEMY_001_02,
			ENEMY_001_03,
			ENEMY_001_04,

			ENEMY_002_01,
			ENEMY_002_02,
			ENEMY_002_03,
			ENEMY_002_04,

			ENEMY_003_01,
			ENEMY_003_02,
			ENEMY_003_03,
			ENEMY_003_04,

			ENEMY_004_01,
			ENEMY_004_02,
			ENEMY_004_03,
			ENEMY_004_04,

			ENEMY_005_01,
			ENEMY_005_02,
			ENEMY_005_03,
			ENEMY_005_04,

			ENEMY_006_01,
			ENEMY_006_02,
			ENEMY_006_03,
			ENEMY_006_04,

			ENEMY_007_01,
			ENEMY_007_02,
			ENEMY_007_03,
			ENEMY_007_04,
			ENEMY_007_05,

			ENEMY_008_01,
			ENEMY_008_02,
			ENEMY_008_03,
			ENEMY_008_04,
			ENEMY_008_05,

			ENEMY_009_01,
			ENEMY_009_02,
			ENEMY_009_03,
			ENEMY_009_04,
			ENEMY_009_05,

			ENEMY_010_01,
			ENEMY_010_02,
			ENEMY_010_03,
			ENEMY_010_04,
			ENEMY_010_05,

			ENEMY_011_01,
			ENEMY_011_02,
			ENEMY_011_03,
			ENEMY_011_04,

			ENEMY_012_01,
			ENEMY_012_02,
			ENEMY_012_03,
			ENEMY_012_04,

			ENEMY_013_01,
			ENEMY_013_02,
			ENEMY_013_03,
			ENEMY_013_04,

			ENEMY_014_01,
			ENEMY_014_02,
			ENEMY_014_03,
			ENEMY_014_04,
			ENEMY_014_05,

			ENEMY_015_01,
			ENEMY_015_02,
			ENEMY_015_03,
			ENEMY_015_04,

			ENEMY_016_01,
			ENEMY_016_02,
			ENEMY_016_03,
			ENEMY_016_04,

			ENEMY_017_01,
			ENEMY_017_02,
			ENEMY_017_03,
			ENEMY_017_04,

			ENEMY_018_01,
			ENEMY_018_02,
			ENEMY_018_03,
			ENEMY_018_04,

			ENEMY_019_01,
			ENEMY_019_02,
			ENEMY_019_03,
			ENEMY_019_04,

			ENEMY_020_01,
			ENEMY_020_02,
			ENEMY_020_03,
			ENEMY_020_04,

			ENEMY_021_01,
			ENEMY_021_02,
			ENEMY_021_03,
			ENEMY_021_04,

			ENEMY_022_01,
			ENEMY_022_02,
			ENEMY_022_03,
			ENEMY_022_04,

			ENEMY_023_01,
			ENEMY_023_02,
			ENEMY_023_03,
			ENEMY_023_04,

			ENEMY_024_01,
			ENEMY_024_02,
			ENEMY_024_03,
			ENEMY_024_04,
			ENEMY_024_05,

			ENEMY_025_01,
			ENEMY_025_02,
			ENEMY_025_03,
			ENEMY_025_04,
			ENEMY_025_05,

			ENEMY_026_01,
			ENEMY_026_02,
			ENEMY_026_03,
			ENEMY_026_04,

			ENEMY_027_01,
			ENEMY_027_02,
			ENEMY_027_03,
			ENEMY_027_04,

			ENEMY_02_01,
			ENEMY_02_02,
			ENEMY_02_03,
			ENEMY_02_04,
			ENEMY_02_05,

			ENEMY_03_01,
			ENEMY_03_02,
			ENEMY_03_03,
			ENEMY_03_04,

			GROUP_START,
			GROUP_END,
			GROUP1_START,
			GROUP1_END,
			GROUP2_START,
			GROUP2_END,

			GIMIC_START,
			GIMIC_END,

			BOSS_MOVE_A,
			BOSS_MOVE_B,
			BOSS_MOVE_C,
			BOSS_MOVE_D,
			BOSS_MOVE_E,
			BOSS_COURSE_A,
			BOSS_COURSE_B,
			BOSS_ATK_A,
			BOSS_ATK_B,		//甲殻類ボスの場合　壁に引っ付いてるタコを１体撃破する度に攻撃頻度UP
			BOSS_ATK_C,		//甲殻類ボスの場合　壁に引っ付いてるタコを１体撃破する度に攻撃頻度UP
			BOSS_ATK_D,		//甲殻類ボスの場合　壁に引っ付いてるタコを１体撃破する度に攻撃頻度UP
			BOSS_ATK_E,		//甲殻類ボスの場合　壁に引っ付いてるタコを１体撃破する度に攻撃頻度UP
			BOSS_ATK_F,		//甲殻類ボスの場合　壁に引っ付いてるタコを１体撃破する度に攻撃頻度UP
			BOSS_NEAR_ATK_A,
			BOSS_NEAR_ATK_B,
			BOSS_NEAR_ATK_C,
			BOSS_RESTART,

			BOSS001,
			BOSS002,
			BOSS003,
			BOSS004,
			BOSS005,
			BOSS006,
			BOSS007,
			BOSS008,
			BOSS009,
			BOSS010,
			BOSS011,
			BOSS012,
			BOSS013,
			BOSS014,
			BOSS015,
			/// <summary>
			/// There is no BOSS016, so BOSS017 takes the number right after BOSS015.
			/// </summary>
			BOSS017,
			BOSS018,
			BOSS019,
			BOSS020,
			BOSS021,
			BOSS022,
			BOSS023,
			BOSS024,
			BOSS025,
			BOSS026,
			BOSS027,
			BOSS028,
			BOSS029,
			BOSS030,

			ESCORT001,
			ESCORT002,
			BOSS01,
			BOSS02,
			BOSS03,
			BOSS04,
		}

		/// <summary>
		/// These have no initialiser, so they stay null until assigned.
		/// </summary>
		public static cChaseItem[][] _jumpData;
		public static cChaseItem[][] _driftData;

		/// <summary>
		/// Sets delay and target to 0. It replaces the six GROUP markers, GIMIC_START, GIMIC_END,
		/// BOSS_COURSE_A and BOSS_COURSE_B with NONE. For example, new
		/// cChaseItem(eItemKind.GIMIC_START, 3, 10) keeps X 3 and Z 10 but has kind NONE.
		/// </summary>
		public cChaseItem( eItemKind _item, int _x, int _z )
		{
			m_ItemKind = _item;
			m_X = _x;
			m_Z = _z;
			m_Delay = 0;
			m_Target = 0;

			if( _item == eItemKind.GROUP_START ||
				_item == eItemKind.GROUP_END ||
				_item == eItemKind.GROUP1_START ||
				_item == eItemKind.GROUP1_END ||
				_item == eItemKind.GROUP2_START ||
				_item == eItemKind.GROUP2_END )
			{
				m_ItemKind = eItemKind.NONE;
			}
			else
			if( _item == eItemKind.GIMIC_START ||
				_item == eItemKind.GIMIC_END)
			{
				m_ItemKind = eItemKind.NONE;
			}

			// ボス衝突ゾーン（連続したものは１ブロックを表す）
			if( _item == eItemKind.BOSS_COURSE_A ||
				_item == eItemKind.BOSS_COURSE_B )
			{
				m_ItemKind = eItemKind.NONE;
			}
		}

		/// <summary>
		/// Unlike the two-coordinate constructor, this one keeps marker kinds such as GROUP_START
		/// as given.
		/// </summary>
		public cChaseItem( eItemKind _item, int _x, int _z, int _delay )
		{
			m_ItemKind = _item;
			m_X = _x;
			m_Z = _z;
			m_Delay = _delay;
			m_Target = 0;
		}

		/// <summary>
		/// Full form that also sets m_Target, and it likewise keeps marker kinds unchanged.
		/// </summary>
		public cChaseItem( eItemKind _item, int _x, int _z, int _delay, int _target )
		{
			m_ItemKind = _item;
			m_X = _x;
			m_Z = _z;
			m_Delay = _delay;
			m_Target = _target;
		}

		/// <summary>
		/// Starts as null and shares the jagged layout of the jump and drift tables: an array of
		/// cChaseItem rows.
		/// </summary>
		public static cChaseItem[][] _data = null;

		//入力値のデータをバージョン毎に整える(上げた時用。下げた時は知らん)
		public static void VersionUp( ref cChaseItem[] data )
		{
		}
	}
}
