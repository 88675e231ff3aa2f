using Rebirth1.Model;
using Rebirth1.Network;
using Rebirth1.Utility;
using System;
using System.Collections.Generic;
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
        user.getNationalityList(this);
    }

    public void onClick_ChangeNationality()
    {
        ChangeNationality();
    }

    private void ChangeNationality()
    {
        var msg = "";
        // A missing choice, or the current nationality, shows a prompt instead of sending.
        if (selectedNationality == null || selectedNationality.Equals(user.nationality))
        {
            msg = uiText.ChooseOtherNationality();
            MessageBox.create().setMessage(msg).open();
        }
        else
        {
            msg = uiText.NationalityChangeConfirm();
            var window = MessageBox.create();
            window.setMessage(msg);
            window.addOkButton(uiText.Ok(), onChangeNationalityConfirmed);
            window.addCancelButton(uiText.Cancel(), delegate { });
            window.open();
        }
    }

    public void onClick_CancelNationality()
    {
        // Both lookups need nationalityList loaded and holding the key, or a KeyNotFoundException
        // is thrown.
        if (user.nationality == null)
        {
            NationalityLabel.text = nationalityList[MasterConfig.DEFAULT_NATIONALITY_CODE];
        }
        else
        {
            NationalityLabel.text = nationalityList[user.nationality];
        }
    }

    public void onChange_Nationality()
    {
        // Stores the code whose localized label matches the popup text.
        selectedNationality = getLabelKey(nationalityList, NationalityPopup.value);
    }

    /// <summary>
    /// The code whose label is the one given; null when none is.
    /// </summary>
    private static string getLabelKey(Dictionary<string, string> labels, string label)
    {
        foreach (var pair in labels)
        {
            if (pair.Value == label) return pair.Key;
        }
        return null;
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
            if (nationality.Id.Equals(user.nationality))
            {
                contains = true;
                NationalityLabel.text = RebirthUtil.getLocalizedMessage(nationality.Name);
                break;
            }


        }

        // A user code not in the list falls back to the default code, which must be in the list.
        if (!contains)
        {
            NationalityLabel.text = nationalityList[MasterConfig.DEFAULT_NATIONALITY_CODE];
        }
    }

    public void onGetNationalityListFailed()
    {
        CommonErrorHelper.showError(CommonErrorHelper.Type.NETWORK);
    }

    public void onChangeNationality(ChangeNationalityResponse response)
    {
        // The local nationality changes only after the server reports success.
        user.nationality = selectedNationality;
    }

    private static void onIllegalAccessError(CommonErrorHelper.Type type)
    {
        switch (type)
        {
            case CommonErrorHelper.Type.IllegalAccess:
                // 不正なパラメータ(exception) or マスターデータエラー
                MessageBox.create().setMessage(uiText.IllegalAccessError()).open();
                break;
        }
    }

    public void onChangeNationalityFailed(int errorCode)
    {
        // Only emptyNationalityInfo produces a snack here. Other types show nothing.
        CommonErrorHelper.execute(errorCode, onChangeNationalityError);

    }

    private void onChangeNationalityConfirmed(MessageBox.Selected selected)
    {
        // Not null here, because ChangeNationality checked it before showing the confirm button.
        ChangeNationalityRequest.send(new ChangeNationalityListener(this), selectedNationality);
    }

    private void onChangeNationalityError(CommonErrorHelper.Type type)
    {
        // 国籍情報が空だった場合
        switch (type)
        {
            case CommonErrorHelper.Type.emptyNationalityInfo:
                uiText.NationalityNotChanged().Snack();
                break;
        }
    }
}
