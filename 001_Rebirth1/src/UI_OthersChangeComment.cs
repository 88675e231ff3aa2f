using System;
using Rebirth1.Model;
using UnityEngine;
using LitJson;
using Rebirth1.Network;

/// <summary>
/// Profile comment edit screen.
/// </summary>
public class UI_OthersChangeComment : MenuContents, ChangeSelfIntroductionListener.IEventListener
{
    [SerializeField] UIInput comment;
    //　最大文字数
    [SerializeField] int maxCommentLength;

    public override void onEnter(MenuContents.CompleteEventHandler handler)
    {
        base.onEnter(handler);

    }

    public void onSubmit_InputComment()
    {
        // Input over maxCommentLength is not previewed. onClick_Decide sends comment.value without
        // this check.
        if (comment.value.Length > maxCommentLength) return;
        preview(comment.value);
    }

    /// <summary>
    /// 入力欄にコメントを表示する
    /// </summary>
    private void preview(string text)
    {
        comment.value = text;
    }

    public void onClick_Decide()
    {
        // OK
        var title = RebirthUtil.getLocalizedMessage("Confirmation");
        var msg = RebirthUtil.getLocalizedMessage("UserCommentConfirm");
        MessageBox.Instance.yesNo(title, msg, MessageBox.Default_Ok_Text, MessageBox.Default_Cancel_Text, completeEvent =>
        {
            MessageBox.Instance.close();
            if (completeEvent == MessageBox.Selected.Yes)
            {
                changeSelfIntroduction();
            }
        });
    }

    private void changeSelfIntroduction()
    {
        // The local value is set before the request, and a success response overwrites it with the
        // server value.
        gv.Instance.My.Introduction = comment.value;

        ChangeSelfIntroductionRequest.send(new ChangeSelfIntroductionListener(this), comment.value);
    }

    public void onClick_Restore()
    {
        // The user's introduction already holds any value sent by changeSelfIntroduction, even
        // before the server replies.
        preview(gv.Instance.My.Introduction);
    }

    public void onClick_Back()
    {
        MenuController.Instance.back();
    }

    public void onChangeSelfIntroduction(ChangeSelfIntroductionResponse response)
    {
        comment.value = gv.Instance.My.Introduction;
        var msg2 = RebirthUtil.getLocalizedMessage("SelfIntroductionChanged");
        MessageBox.create("", msg2, delegate
        {
            // The screen closes only after OK is pressed.
            onClick_Back();
        });
    }


    public void onChangeSelfIntroductionFailed(int errorCode)
    {
        CommonErrorHelper.execute(errorCode, onChangeSelfIntroductionError);

    }

    private void onChangeSelfIntroductionError(CommonErrorHelper.Type type)
    {
        switch (type)
        {
            // Only IllegalAccess shows a message here.
            case CommonErrorHelper.Type.IllegalAccess:
                // 不正なパラメータ(exception) or マスターデータエラー
                MessageBox.create(RebirthUtil.getLocalizedMessage("IllegalAccessError"));
                break;
        }
    }
}
