using UnityEngine;

/// <summary>
/// 試聴用の音
/// </summary>
public class cAudioClipObject : MonoBehaviour
{
}
