/*
 * Caches the renderer's material and, on ChengeMat, sets the cubemap as its _Cube texture;
 * setupMaterial must run first.
 */
using UnityEngine;

/// <summary>
/// マテリアルに環境マップ (キューブマップ) を差し込む.
/// </summary>
public class MaterialChenger : MonoBehaviour
{
	public Cubemap	m_CubemapMat;
	Material		m_material;

	public void setupMaterial()
	{
		Renderer ren = GetComponent<Renderer>();
		if (ren != null) {
			m_material = ren.material;
		}
	}

	public void ChengeMat()
	{
		if (m_material != null && m_CubemapMat != null) {
			m_material.SetTexture("_Cube", m_CubemapMat);
		}
	}
}
