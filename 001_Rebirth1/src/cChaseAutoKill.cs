using UnityEngine;
using Rebirth1.Chase;

public class cChaseAutoKill : MonoBehaviour {
    public float m_KillFrame;

    void Start() {
    }

    void Update() {
    }
}
