using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Common;

//=========================================================================================
/*!
 *	@brief mbLocalizeCheck
 */
//=========================================================================================

public class mbLocalizeCheck : MonoBehaviour
{
	//-------------------------------------------------------------------------------------
	const int COLUMN_SIZE	= 3;
	/// <summary>
	/// Together with COLUMN_SIZE this gives a 3 by 10 grid, which is 30 cells.
	/// </summary>
	const int ROW_SIZE		= 10;

	//-------------------------------------------------------------------------------------
	//!< 処理段階
	enum eStat
	{
		/// <summary>
		/// SELECT_DIC must stay first. As value 0, it is the default of m_stat, so the screen opens
		/// on dictionary selection.
		/// </summary>
		SELECT_DIC,
		SELECT_KEY,
		SHOW_TEXT,
	}

	//-------------------------------------------------------------------------------------
	Dictionary<string, string[]>	m_earlyDic;
	Dictionary<string, string[]>	m_mainDic;
	Dictionary<string, string[]>	m_dic;
	/// <summary>
	/// These are the keys listed for the dictionary being browsed.
	/// </summary>
	string[]						m_keys;
	GUILayoutOption[]				m_hei;
	/// <summary>
	/// The dialog component and its GameObject are held separately. deleteDialogObj handles the
	/// object.
	/// </summary>
	cCommonDialog					m_dialog;
	GameObject						m_dialogObj;
	eStat							m_stat;
	/// <summary>
	/// This is a readiness flag, false by default.
	/// </summary>
	bool							m_isReady;
	/// <summary>
	/// The maximum count, column top and column maximum are paging state for the key list.
	/// </summary>
	int								m_max;
	float							m_columnTop;
	int								m_columnMax;
	int								m_num;

	//-------------------------------------------------------------------------------------
	//!< mb start
	void Start()
	{
	}

	//-------------------------------------------------------------------------------------
	//!< mb update
	void Update()
	{
	}

	//-------------------------------------------------------------------------------------
	//!< GUI
	void OnGUI()
	{
	}

	//-------------------------------------------------------------------------------------
	void OnGUI_SelectDic()
	{
	}

	//-------------------------------------------------------------------------------------
	void OnGUI_SelectKey()
	{
	}

	//-------------------------------------------------------------------------------------
	void OnGUI_ShowText()
	{
	}

	//-------------------------------------------------------------------------------------
	void showText()
	{
	}

	//-------------------------------------------------------------------------------------
	void deleteDialogObj()
	{
	}

	//-------------------------------------------------------------------------------------
	void selectKey( int num )
	{
	}

	//-------------------------------------------------------------------------------------
	void selectDic( Dictionary<string, string[]> dic )
	{
	}

	//-------------------------------------------------------------------------------------
	void exit()
	{
	}
}
