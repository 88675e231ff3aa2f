/*
 * Keeps one material for this renderer and puts it back whenever a playing animation swaps in a
 * different one. The owner must call Update, since this is not a component.
 */
using UnityEngine;

namespace Rebirth1.Common
{
	// アニメーションで色を動かすマテリアルを, このオブジェクト専用のものとして持つ.
	public class cAnimMaterialColor
	{
		Renderer	m_renderer;
		Animation	m_animation;
		Material	m_material;

		public cAnimMaterialColor(Renderer renderer, Animation animation)
		{
			m_renderer = renderer;
			m_animation = animation;
			if (m_renderer != null) {
				// Reading renderer.material makes a per-renderer instance, and that instance is
				// what gets restored.
				m_material = m_renderer.material;
			}
		}

		// アニメ中に別のマテリアルへ差し替えられていたら, 専用のマテリアルを付け直す.
		public void Update()
		{
			if (m_renderer == null || m_animation == null) return;
			if (m_animation.isPlaying && m_renderer.material != m_material) {
				m_renderer.material = m_material;
			}
		}
	}
}
