/*
 * Reward entry with count, background and icon objects, plus a stored Reward and target. A static
 * create takes the target, a parent and the Reward.
 */
using Rebirth1.Model;
using UnityEngine;

public class UI_ClearItemInfo : MyMonoBehaviour {

    #region Inspect Field

    [SerializeField]
    private GameObject itemCount = null;

    [SerializeField]
    private GameObject backGround = null;

    [SerializeField]
    private GameObject itemIcon = null;

    #endregion Inspect Field

    // Target
    private GameObject mTarget = null;
    private GameObject Target {
        set {
        }
    }

    // ReawardData
    private Reward mReward = null;
    /// <summary>
    /// The setter is private, so only this class can assign the reward.
    /// </summary>
    public Reward RewardData {
        private set { mReward = value; } get { return mReward; }
    }

    // Static Function

    public static void create(GameObject target, GameObject parent, Reward reward) {
    }
}
