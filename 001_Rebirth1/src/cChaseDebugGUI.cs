using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Chase;

/// <summary>
/// Not a MonoBehaviour, so OnGUISub only runs when some other code calls it.
/// </summary>
public class cChaseDebugGUI {
    UnityEngine.GUISkin m_GUISkin = null;

    UnityEngine.GameObject m_TrueCamera = null;

    /// <summary>
    /// Every toggle starts closed.
    /// </summary>
    bool m_AntialiasingAsPostEffectOpen = false; //ChaseCamera AA ON/OFF
    bool m_FastBloomOpen = false; //Bloom ON/OFF
    bool m_DepthOfField34Open = false; //DOF ON/OFF
    bool m_MotionBlur2Open = false; //Blur ON/OFF
    bool m_MobileHDROpen = false; //BoxOutLine ON/OFF

	public void OnGUISub(UnityEngine.GameObject camera, UnityEngine.GUISkin skin) {
	}

}
