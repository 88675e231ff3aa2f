using UnityEngine;

/// <summary>
/// Declared outside Rebirth1.Duel, so this class sits in the global namespace.
/// </summary>
public class mbDuelShadow : MonoBehaviour {
	
	const float RATE_FLYING = 0.5f;
	const float RATE_LANDING = 1.0f;

	const float DIST_FLYING = 0.2f;
	
	public GameObject m_ReferObject;
	
	float m_floorY;

	Material m_material;

	float m_initY;
		
	void Awake () {
	}

	void Start () {
	}
	
	void LateUpdate () {
	}

	void _update() {
	}

}
