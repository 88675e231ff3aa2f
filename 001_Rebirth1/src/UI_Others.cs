using Rebirth1.Network;
using GooglePlayGames;
using UnityEngine;
using Rebirth1.Utility;

/// <summary>
/// Others screen. It sets up link and Play Games buttons and opens help, credits, settings, policy
/// pages and dialogs.
/// </summary>
public class UI_Others : MenuContents
{
    // 連携画像集
    [SerializeField] GameObject[] CooperationButtons;
    // GooglePlayGame サインインボタン
    [SerializeField] GameObject gpgsButton;
    [SerializeField] GameObject gpgsButtonMessage;
    // データ引き継ぎ
    [SerializeField] GameObject dataBackupButton;

    /// <summary>
    /// The Play Games button is turned on only when the user is not registered but can register.
    /// Data backup is turned on only when registered. Neither is turned off here.
    /// </summary>
    public override void onEnter(MenuContents.CompleteEventHandler handler)
    {
        base.onEnter(handler);

        //@@ 未インストールのアプリは表示しない

        // offするオブジェクトリスト作成
        var offObjectList = new AppKindHelper(AppKindHelper.AppKindAssigned.Approximately,
                                                    AppKindHelper.AppName.Line,
                                                    AppKindHelper.AppName.Wechat,
                                                    AppKindHelper.AppName.Kakaotalk);

        // Hides the cooperation buttons for the apps that AppKindHelper lists as disabled.
        callHideMethod(offObjectList.getDisableObjectList, CooperationButtons);

        //@@ Amazonアプリ限定か判定(GooglePlayGameが組み込まれているときでも、Amazonアプリであること)
        // GooglePlayGames上にユーザーが登録済みか判定
        if (!PlayGamesManager.Instance().isRegister)
        {
            // GooglePlayGames上にユーザーが登録できるか判定
            if (PlayGamesManager.Instance().isRegisterable)
            {
                // ボタンをアタッチ
                var AddCallPlayGamesBegin = new AttachPlayGamesButton(gpgsButton);
                AddCallPlayGamesBegin.setCallPlayGamesAchieversMethod(gameObject, "onClick_PlayGames");
                // The label text differs for the Amazon app kind.
                gpgsButtonMessage.GetComponent<UILabel>().text = MasterConfig.APP_KIND_AMAZON ? "GPGS_TITLE_AE".Loc2() : "GPGS_TITLE".Loc2();
                gpgsButton.SetActive(true);
            }
            // フレンド画面をデータ引継ぎ画面に置き換え。
        }
        else
        {
            // GooglePlayGames上にユーザーが登録済みの場合別画面へ遷移
            dataBackupButton.SetActive(true);
        }
    }

    /// <summary>
    /// Hides the buttons at the indexes listed.
    /// </summary>
    private static void callHideMethod(System.Collections.Generic.List<int> hideIndexes, GameObject[] buttons)
    {
        foreach (int index in hideIndexes)
        {
            buttons[index].SetActive(false);
        }
    }

    public void onClick_Help()
    {
        // Help and Credit open the same Information4Help prefab and differ only in name and
        // category.
        var window = Builder.instantiate("Information4Help", _completeHandler: delegate (GameObject win) { }, name: "Information4Help");
        window.GetComponent<MenuAgent>().CategoryType = TitleCategory.InformationCategory.Help;
        // The other-click handler closes this window and opens the main menu in the same category.
        window.GetComponent<Information4HelpMenuAgent>().AddOtherClick((sender) =>
        {
            MyMonoBehaviour.closeMenu(window);

            var wnd = Builder.instantiate(Builder.Path.mainMenu, _name: "LeftMenuContent");
            var info = wnd.GetComponent<MainMenu>();
            // Without a MainMenu component the new object is left as it is and not entered.
            if (info == null)
            {
                Debug.LogError("UI_OthersHelp#onClick() null");
                return;
            }

            wnd.GetComponent<MenuAgent>().CategoryType = TitleCategory.InformationCategory.Help;
            info.enter(delegate (GameObject window2)
            {

            });
        }, "その他_ヘルプ");
    }
    public void onClick_Credit()
    {
        var window = Builder.instantiate("Information4Help", _completeHandler: delegate (GameObject win) { }, name: "Information4Others");
        window.GetComponent<MenuAgent>().CategoryType = TitleCategory.InformationCategory.Credit;
        window.GetComponent<Information4HelpMenuAgent>().AddOtherClick((sender) =>
        {
            MyMonoBehaviour.closeMenu(window);

            var wnd = Builder.instantiate(Builder.Path.mainMenu, _name: "LeftMenuContent");
            var info = wnd.GetComponent<MainMenu>();
            if (info == null)
            {
                Debug.LogError("UI_OthersCredit#onClick() null");
                return;
            }

            wnd.GetComponent<MenuAgent>().CategoryType = TitleCategory.InformationCategory.Credit;
            info.enter(delegate (GameObject window2)
            {
            });
        }, "その他_クレジット");
    }

    /// <summary>
    /// ユーザーセッティングをクリックしたとき
    /// </summary>
    public void onClick_UserSetting()
    {
        var window = Builder.instantiate(Builder.Path.UI_OthersUserSetting, gameObject);
    }

    /// <summary>
    /// 利用規約・プライバシーポリシーをクリックしたとき
    /// </summary>
    public void onClick_UsePolicy()
    {
        // Opens the policy page outside the app.
        Application.OpenURL("http://www.game-site.example/policy.html");
    }


    /// <summary>
    /// シリアルコード画面をクリックしたとき
    /// </summary>
    public void onClick_SerialCode()
    {
        Builder.instantiate(Builder.Path.UI_OthersSerialCodeInput);
    }

    /// <summary>
    /// 言語選択をクリックしたとき
    /// </summary>
    public void onClick_SelectLanguage()
    {
        // The snack is shown before the language window is built.
        uiText.SelectLanguageMessage().Snack();
        Builder.instantiate(Builder.Path.UI_OthersLanguageSelect);
    }

    public void onClick_GameSetting()
    {
        Builder.instantiate(Builder.Path.UI_OthersGameSetting);
    }

    /// <summary>
    /// 公式サイトをクリックしたとき
    /// </summary>
    public void onClick_OfficialSite()
    {
        Application.OpenURL("http://www.game-site.example/");
    }

    /// <summary>
    /// 実績をクリックしたとき
    /// </summary>
    /// 
    public void onClick_Achievement()
    {
        // The achievements UI opens only after the user confirms.
        MessageBox.create().setMessage("GPGS_NOTICE".Loc2()).addOkButton(uiText.Ok(), delegate
        {
            PlayGamesManager.Instance().ShowAchievementUI();
        }).addCancelButton(uiText.Cancel(), delegate { }).open();

    }

    /// <summary>
    /// Google Play Games のボタンをクリックしたとき
    /// </summary>
    public void onClick_PlayGames()
    {
        // A user who signs in gets the data backup in place of this button.
        PlayGamesPlatform.Instance.Authenticate(delegate (bool success)
        {
            gpgsButton.SetActive(!success);
            dataBackupButton.SetActive(success);
        });
    }

    /// <summary>
    /// EMarkをクリックしたとき
    /// </summary>
    public void onClick_EMark()
    {
        // Both buttons only close the dialog.
        var msg = "";
        // EMark
        msg = "EMark";
        var window = MessageBox.create();
        window.setTitle("Confirmation");
        window.setMessage(msg);
        window.addOkButton(uiText.Ok(), delegate { });
        window.addCancelButton(uiText.Cancel(), delegate { });
        window.open();
    }

    /// <summary>
    /// ライセンスをクリックしたとき
    /// </summary>
    public void onClick_License()
    {
        var window = Builder.instantiate(Builder.Path.UI_LicenseWindow, gameObject);
    }

    /// <summary>
    /// サポートをクリックしたとき
    /// </summary>
    public void onClick_Support()
    {
        Builder.instantiate(Builder.Path.UI_OthersSupport);
    }

    /// <summary>
    /// お使いの端末情報を表示する
    /// </summary>
    public void onClick_loginGpgs()
    {
        // Collects device details into APIParameter, and the resulting JSON is shown in a message
        // box rather than passed to a listener.
        var device = SystemInformation.CreateInstance();

        APIParameter apiParameter = new APIParameter();
        apiParameter.UnityVersion = device.getUnityVersion();

        apiParameter.ModelName = device.getModelName();

        apiParameter.MaxTextureSize = device.getMaxTextureSize().ToString();

        apiParameter.MemorySize = device.getSystemMemorySize().ToString();

        apiParameter.OS = device.getCurrentOS();
        apiParameter.OSVersion = device.getOSVersion();

        apiParameter.GPUDeviceName = device.getDeviceName();

        apiParameter.GPUDriverVersion = device.getDriverVersion();

        apiParameter.CPU = device.getProcessorType();

        apiParameter.RefreshRate = device.getScreenRefreshRate();

        MessageBox.create().setMessage(apiParameter.GenerateJSONString()).addOkButton(uiText.Ok(), delegate 
        {
        }).addCancelButton(uiText.Cancel(),delegate
        {
        }).open();
    }

    public void onClick_DataBackup()
    {
        var window = Builder.instantiate(Builder.Path.PlayGamesDataBackup, gameObject);
    }

    public void onClick_FriendCode()
    {
        // When FriendCode is null, the fixed string below is shown after the label.
        if (user.FriendCode != null)
            MessageBox.create().setMessage(uiText.FriendCodeDisplay() + "\n" + user.FriendCode).open();
        else
            MessageBox.create().setMessage(uiText.FriendCodeDisplay() + "\n" + "A1B2C3D4E5").open();

    }
}
