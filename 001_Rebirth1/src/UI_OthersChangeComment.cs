using System;
using Rebirth1.Model;
using UnityEngine;
using LitJson;
using Rebirth1.Network;
using Rebirth1.Utility;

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
        var window = MessageBox.create();
        // OK
        var title = uiText.Confirmation();
        var msg = uiText.UserCommentConfirm();
        window.addOkButton(uiText.Ok(), completeEvent => { changeSelfIntroduction(); });

        window.setTitle(title);
        window.setMessage(msg);
        window.addCancelButton(uiText.Cancel(), delegate { });
        window.open();
    }

    private void changeSelfIntroduction()
    {
        // The local value is set before the request, and a success response overwrites it with the
        // server value.
        user.SelfIntroduction = comment.value;

        ChangeSelfIntroductionRequest.send(new ChangeSelfIntroductionListener(this), comment.value);
    }

    /// <summary>
    /// 入力欄を今のコメントにする
    /// </summary>
    private void refleshWindow()
    {
        preview(user.SelfIntroduction);
    }

    public void onClick_Restore()
    {
        // user.SelfIntroduction already holds any value sent by changeSelfIntroduction, even
        // before the server replies.
        preview(user.SelfIntroduction);
    }

    public void onClick_Back()
    {
        GameObject.Destroy(this.gameObject);
    }

    public void onChangeSelfIntroduction(ChangeSelfIntroductionResponse response)
    {
        user.SelfIntroduction = response.user.selfIntroduction;
        refleshWindow();
        var msg2 = uiText.SelfIntroductionChanged();
        MessageBox.create().setMessage(msg2).addOkButton(uiText.Ok(), delegate
        {
            // The screen closes only after OK is pressed.
            onClick_Back();
        }).open();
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
                MessageBox.create().setMessage(uiText.IllegalAccessError()).open();
                break;
        }
    }
}
