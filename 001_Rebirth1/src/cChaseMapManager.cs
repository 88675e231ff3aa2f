/*
 * Serializable save formats for render settings, the order of course parts and the enemy spawn
 * list. Colors are stored as their r, g, b and a floats and item kinds as their enum name string. As
 * a result, the stored fields are only ints, floats, bools, enums and strings.
 */
using UnityEngine;
using Rebirth1.Chase;
using System;//型情報取得
using System.IO;//ファイルへの出力入力

/// <summary>
/// セーブ用の型定義
/// </summary>
[System.Serializable]
public class cChaseRenderSettingsBinary
{
	public float[] ambientLight;
	public bool fog;
	public FogMode fogMode;
	public float[] fogColor;
	public float fogDensity;
	public float fogStartDistance;
	public float fogEndDistance;

	public cChaseRenderSettingsBinary( Color _ambientLight, 
	                                   bool _fog,
	                                   FogMode _fogMode,
	                                   Color _fogColor,
	                                   float _fogDensity,
	                                   float _fogStartDistance,
	                                   float _fogEndDistance )
	{
		ambientLight = new float[] { _ambientLight.r, _ambientLight.g, _ambientLight.b, _ambientLight.a };
		fog = _fog;
		fogMode = _fogMode;
		fogColor = new float[] { _fogColor.r, _fogColor.g, _fogColor.b, _fogColor.a };
		fogDensity = _fogDensity;
		fogStartDistance = _fogStartDistance;
		fogEndDistance = _fogEndDistance;
	}
}

/// <summary>
/// マップコースのセーブ用の型
/// </summary>
[System.Serializable]
public class cChaseMapCourseBinary
{
	/// <summary>
	/// Course part IDs, in the order in which they are laid out.
	/// </summary>
	public cChaseMapPartsID.eMAPID[]	m_PartsIdx;
}
/// <summary>
/// 出現敵リストのセーブ用の型
/// </summary>
[System.Serializable]
public class cChaseMapEntryBinary
{
	[System.Serializable]
	//１エントリ
	public class cChaseEntry
	{
		public string			m_ItemKind;
		public int				m_X;
		public int				m_Z;
		public int 				m_Delay;
		/// <summary>
		/// A single int, whereas cChaseEnemyOne keeps its targets as an int array.
		/// </summary>
		public int				m_Target;
		public cChaseEntry ( cChaseItem.eItemKind _item, int _x, int _z, int _delay, int _target )
		{
			// Stored as the enum member's name, which Enum.Parse can turn back into the value.
			m_ItemKind = _item.ToString();
			m_X = _x;
			m_Z = _z;
			m_Delay = _delay;
			m_Target = _target;
		}
	}
	
	//データれこーど
	public cChaseEntry[]	m_Data;
}
