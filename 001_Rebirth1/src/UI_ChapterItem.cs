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
            mTarget = value;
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
        UI_ChapterItem node = NGUITools.AddChild( parent, Resources.Load<GameObject>( Constants.ResourcePath.UI_CHAPTER_ITEM_PREFAB ) ).GetComponent<UI_ChapterItem>();
        node.Target = target;
        node.setChapterData( chapter );
    }

    public void setChapterData( Chapter chapter ) {
        ChapterData = chapter;
        name.text = chapter.Name;
    }

    /// <summary>
    /// チャプタ選択ボタンの処理
    /// </summary>
    public void onClick_ChapterItem() {
        mTarget.SendMessage( "onClick_ChapterItem", mChapter );
    }
}
