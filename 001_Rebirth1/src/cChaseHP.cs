using UnityEngine;

public class cChaseHP : MonoBehaviour {

    /// <summary>
    /// Both values are public and nothing here keeps m_HP within m_MaxHP.
    /// </summary>
    public int m_MaxHP; //最大HP
    public int m_HP;    //HP

    // Use this for initialization
    void Start() {
    }

    // Update is called once per frame
    void Update() {
    }
}
