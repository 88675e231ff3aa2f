using UnityEngine;
using Rebirth1.GM;

//=========================================================================================
/*!
 *	@brief mbGuiTextureText
 */
//=========================================================================================

public class mbGuiTextureText : MonoBehaviour
{
	//-------------------------------------------------------------------------------------
	cViewerSelectItem	m_VerticalMenu;
	/// <summary>
	/// m_Target and m_VerticalMenu are private and not serialized by Unity.
	/// </summary>
	GameObject			m_Target;
	/// <summary>
	/// These fields are public, so Unity serializes them and they are assigned in the Inspector.
	/// </summary>
	public GameObject	m_3dText;
	public Texture		m_Texture;
	public Font			m_Font;

	//-------------------------------------------------------------------------------------
	//!< mb awake
	void Awake()
	{
	}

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
	//!< リスト作成
	public void createList()
	{
	}
}
