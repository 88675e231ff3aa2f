using UnityEngine;
using Rebirth1.Chase;

public class cChaseAutoKill : MonoBehaviour {
    public float m_KillTime;

    void Start() {
    }

    void Update() {
    }
}
