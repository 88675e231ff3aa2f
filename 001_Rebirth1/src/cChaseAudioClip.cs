using UnityEngine;
using Rebirth1.Chase;

public class cChaseAudioClip : MonoBehaviour {
    public bool m_PlayerSe;
    public GameObject m_ReferAudioObj;
    public AudioClip[] m_AudioClip;
    private AudioSource[] m_AS;
    private GameObject m_MakeRoot;

    /// <summary>
    /// Static and null until assigned.
    /// </summary>
    private static string SE_LOOP_ALL = null;

    public void PlaySe(int idx) {
    }

    public void PlayAudio(string str) {
    }

    /// <summary>
    /// This static overload needs the target object passed in; the instance overload does not.
    /// </summary>
    public static void StopAudio(string str, GameObject targetObj) {
    }

    public void StopAudio(string str) {
    }

    public void PlayAudioTarget(string str, GameObject targetObj) {
    }

    void Start() {
    }

    void Update() {
    }

    public void NewEvent() {
    }
}
