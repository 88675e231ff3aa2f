using UnityEngine;

[RequireComponent(typeof(UIRoot))]
[ExecuteInEditMode]
public class NGUIUtilScalableUIRoot : MyMonoBehaviour
{
    [SerializeField]
    public int manualWidth = 720;

    [SerializeField]
    public int manualHeight = 1280;

    private UIRoot root = null;

    void Awake()
    {
        this.root = this.gameObject.GetComponent<UIRoot>();
        // Edit mode always uses 720x1280 and ignores the inspector values.
        if (Application.isPlaying == false)
        {
            this.root.manualWidth = 720;
            this.root.manualHeight = 1280;
        }
        else
        {
            this.root.manualWidth = this.manualWidth;
            this.root.manualHeight = this.manualHeight;
        }
        // Replaces the UIRoot adjustSize delegate with only the handler below.
        this.root.adjustSize = () => { };
        this.root.adjustSize += () =>
        {
            // Gives the screen width in UI units. For example, activeHeight 1280 on a 1080x1920
            // screen gives a ratio of 0.667 and w = 720, which takes the first branch.
            var retio = (float)this.root.activeHeight / (float)Screen.height;
            var w = Mathf.RoundToInt((float)Screen.width * retio);
            if (720 <= w)
            {
                this.root.minimumHeight = 1;
                this.root.maximumHeight = 0;
            }
            else
            {
                // For narrower screens, minimumHeight = 1280 / width * height. For example,
                // 720x1600 gives 2844. maximumHeight is 0 in both branches.
                this.root.minimumHeight = Mathf.RoundToInt((1280f / (float)Screen.width) * (float)Screen.height);
                this.root.maximumHeight = 0;
            }
        };

    }
}
