/*
 * Chapter list entry with a name label, a limit-date label and a status object, plus a stored
 * Chapter and target. A static create takes the target, a parent and the Chapter, and a click
 * handler serves the chapter button.
 */
using Rebirth1.Model;
using UnityEngine;

public class UI_ChapterItem : MyMonoBehaviour {

    /// <summary>
    /// Hides the inherited UnityEngine.Object.name, so `name` in this class refers to the label.
    /// </summary>
    [SerializeField]
    private UILabel name;

    [SerializeField]
    private UILabel limitDate;

    [SerializeField]
    private GameObject status = null;

    private GameObject mTarget = null;
    private GameObject Target {
        set {
        }
    }

    private Chapter mChapter = null;
    public Chapter ChapterData {
        private set { mChapter = value; } get { return mChapter; }
    }

    /// <summary>
    /// Static, so it uses only its arguments and no instance fields.
    /// </summary>
    public static void create( GameObject target, GameObject parent, Chapter chapter ) {
    }

    public void setChapterData( Chapter chapter ) {
    }

    /// <summary>
    /// チャプタ選択ボタンの処理
    /// </summary>
    public void onClick_ChapterItem() {
    }
}
