/*
 * One hidden label object, made on the first call, serves every popup; each call replaces the
 * awaited id, so a reply shows only the latest one.
 */
using System.Collections.Generic;
using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;

/// <summary>
/// メニューの最前面: 長押しの間だけ出すマテリアの情報 (名前, レベル, 効果値) のポップアップ.
/// マテリアはサーバーから取り寄せ, 届いた時にまだ押されていれば出す.
/// </summary>
public class TopMenu : MonoBehaviour, IGetMateriaListListener
{
	private static TopMenu s_Instance;

	private UILabel m_MateriaInfo;
	private string m_MateriaId;

	/// <summary>
	/// The popup of the player's materia with that id.
	/// </summary>
	public static void displayMateriaInfo(string materiaId)
	{
		if (s_Instance == null)
		{
			// The object starts inactive and is only shown once a reply matches, so nothing
			// appears while the list is fetched.
			s_Instance = new GameObject("TopMenu").AddComponent<TopMenu>();
			s_Instance.m_MateriaInfo = s_Instance.gameObject.AddComponent<UILabel>();
			s_Instance.gameObject.SetActive(false);
		}
		s_Instance.m_MateriaId = materiaId;
		RequestHelper.getMateriaList(s_Instance, materiaId);
	}

	public static void hideMateriaInfo()
	{
		if (s_Instance != null)
		{
			// Clearing the id means a reply that arrives after the release is matched against null
			// rather than the old id.
			s_Instance.m_MateriaId = null;
			s_Instance.gameObject.SetActive(false);
		}
	}

	public void onGetMateriaList(List<Materia> list)
	{
		Materia materia = list.Find(m => m.Id == m_MateriaId);
		if (materia != null)
		{
			m_MateriaInfo.text = materia.Name + " Lv " + materia.Level + " +" + materia.EffectValue;
			gameObject.SetActive(true);
		}
	}
}
