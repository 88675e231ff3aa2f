using Rebirth1.Model;
using Rebirth1.Network;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Nationality window. It loads the list on enable, lets the user pick one, and confirms before
/// sending.
/// </summary>
public class UI_NationalityWindow : MyMonoBehaviour, ChangeNationalityListener.IEventListener, GetNationalityListListener.IEventListener
{
    [SerializeField] UIPopupList NationalityPopup;
    [SerializeField] UILabel NationalityLabel;

    string selectedNationality;
    Dictionary<string, string> nationalityList;

    private void OnEnable()
    {
        // The list is fetched again every time the window is enabled.
        RequestHelper.getNationalityList(this);
    }

    public void onClick_ChangeNationality()
    {
        ChangeNationality();
    }

    private void ChangeNationality()
    {
        var msg = "";
        // A missing choice, or the current nationality, shows a prompt instead of sending.
        if (selectedNationality == null || selectedNationality.Equals(gv.Instance.My.Nationality))
        {
            msg = RebirthUtil.getLocalizedMessage("ChooseOtherNationality");
            MessageBox.create(msg);
        }
        else
        {
            msg = RebirthUtil.getLocalizedMessage("NationalityChangeConfirm");
            MessageBox.Instance.yesNo("", msg, MessageBox.Default_Ok_Text, MessageBox.Default_Cancel_Text, onChangeNationalityConfirmed);
        }
    }

    public void onClick_CancelNationality()
    {
        // Both lookups need nationalityList loaded, the second holding the key, or a
        // KeyNotFoundException is thrown. Without a nationality the first of the list is shown.
        if (gv.Instance.My.Nationality == null)
        {
            NationalityLabel.text = nationalityList.Values.First();
        }
        else
        {
            NationalityLabel.text = nationalityList[gv.Instance.My.Nationality];
        }
    }

    public void onChange_Nationality()
    {
        // Stores the code whose localized label matches the popup text.
        selectedNationality = nationalityList.FirstOrDefault(pair => pair.Value == NationalityPopup.value).Key;
    }

    public void onGetNationalityList(List<Nationality> list)
    {
        Debug.Log("onGetNationalityList!");

        nationalityList = new Dictionary<string, string>();
        // A duplicate code keeps the last entry's label.
        foreach (var nationality in list)
            nationalityList[nationality.Id] = RebirthUtil.getLocalizedMessage(nationality.Name);

        var contains = false;
        foreach (var nationality in list)
        {
            if (nationality.Id.Equals(gv.Instance.My.Nationality))
            {
                contains = true;
                NationalityLabel.text = RebirthUtil.getLocalizedMessage(nationality.Name);
                break;
            }


        }

        // A user code not in the list falls back to the first of the list, which must not be
        // empty.
        if (!contains)
        {
            NationalityLabel.text = nationalityList.Values.First();
        }
    }

    public void onGetNationalityListFailed()
    {
        CommonErrorHelper.showError(CommonErrorHelper.Type.NETWORK);
    }

    public void onChangeNationality(ChangeNationalityResponse response)
    {
        // The local nationality changes only after the server reports success.
        gv.Instance.My.Nationality = selectedNationality;
    }

    private static void onIllegalAccessError(CommonErrorHelper.Type type)
    {
        switch (type)
        {
            case CommonErrorHelper.Type.IllegalAccess:
                // 不正なパラメータ(exception) or マスターデータエラー
                MessageBox.create(RebirthUtil.getLocalizedMessage("IllegalAccessError"));
                break;
        }
    }

    public void onChangeNationalityFailed(int errorCode)
    {
        // Only emptyNationalityInfo produces a message here. Other types show nothing.
        CommonErrorHelper.execute(errorCode, onChangeNationalityError);

    }

    private void onChangeNationalityConfirmed(MessageBox.Selected selected)
    {
        MessageBox.Instance.close();
        if (selected != MessageBox.Selected.Yes)
        {
            return;
        }
        // Not null here, because ChangeNationality checked it before showing the confirm button.
        ChangeNationalityRequest.send(new ChangeNationalityListener(this), selectedNationality);
    }

    private void onChangeNationalityError(CommonErrorHelper.Type type)
    {
        // 国籍情報が空だった場合
        switch (type)
        {
            case CommonErrorHelper.Type.emptyNationalityInfo:
                MessageBox.create(RebirthUtil.getLocalizedMessage("NationalityNotChanged"));
                break;
        }
    }
}
