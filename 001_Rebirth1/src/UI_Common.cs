/*
 * A single shared UI_Common component built on UniqueComponent. On Start it keeps mChild alive
 * across scene loads, and it offers a switch for the audio listener.
 */
using UnityEngine;

public class UI_Common : UniqueComponent<UI_Common> {

    [SerializeField]
    private GameObject mChild;

    #region MonoBehaviour function

    /// <summary>
    /// Startイベント.
    /// </summary>
    void Start() {
        // Skips the call when mChild is null, so only an existing child is kept across scene
        // loads.
        if (mChild != null) {
            // Unity keeps the object through later scene loads instead of destroying it with the
            // scene.
            DontDestroyOnLoad(mChild);
        }
    }

    #endregion MonoBehaviour function

    /// <summary>
    /// オーディオリスナー有効判定.
    /// </summary>
    /// <param name="enable">
    /// true:有効.
    /// false:無効.
    /// </param>
    public void enableAudioListener(bool enable) {
    }
}
