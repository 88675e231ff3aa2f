using UnityEngine;

namespace Rebirth1.Sys
{
/**
 * @file .cs
 * @brief 分割カメラ
 * @date 2013/01/01
*/

public class cDivideCamera
{

	/// カメラの領域.
	private Rect m_Area;
	/// カメラのレイアウト.
	private eLayout m_Layout;
	/// カメラの親.
	private GameObject m_Parent;
	/// カメラの親のカメラ.
	private Camera m_ParentCamera;
	/// 該当するカメラ.
	private Camera m_Camera;
	/// カメラの親となる.
	private GameObject m_Object;

	/// 本分割カメラのコンストラクタ.
	/**
	 * @param param 分割カメラのパラメータ
	 * */
	public cDivideCamera( cDivideCameraParameter param )
	{
	}

	/// 領域 (x, y, 幅, 高さ) を指定するコンストラクタ.
	public cDivideCamera( float x , float y , float w , float h )
	{
		m_Area = new Rect(x, y, w, h);
	}

	/// カメラの領域.
	public Rect Area
	{
		get { return m_Area; }
	}

	/// レイアウトを設定し, それに合わせてカメラを配置する.
	public void setLayout( eLayout layout )
	{
		m_Layout = layout;
		changeViewPortByLayout(layout, m_Area);
	}

	/// GUIのレイアウトに合わせたカメラのレイアウトの変更関数
	/**
	 * @param layout　レイアウトの種類.
	 * @param area　レイアウトの領域.
	 */
	public void changeViewPortByLayout( eLayout layout , Rect area )
	{
	}

	/// ビューポートの変更によるカメラレイアウト.
	/**
	 * @param vp_x ビューポートの領域(横始点)
	 * @param vp_w ビューポートの領域(横終点)
	 * @param vp_y ビューポートの領域(縦始点)
	 * @param vp_h ビューポートの領域(縦終点)
	 */
	public void changeViewPort( float vp_x , float vp_w , float vp_y , float vp_h )
	{
	}

	/// このクラスの解放処理
	public void destroy()
	{
	}

}
}
