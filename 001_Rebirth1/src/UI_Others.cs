using Rebirth1.Network;
using GooglePlayGames;
using UnityEngine;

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
        // No cooperation app is installed with this build, so every cooperation button is hidden.
        foreach (GameObject button in CooperationButtons)
        {
            button.SetActive(false);
        }

        // GooglePlayGames上にユーザーが登録済みか判定
        if (!PlayGamesPlatform.Instance.localUser.authenticated)
        {
            gpgsButtonMessage.GetComponent<UILabel>().text = RebirthUtil.getLocalizedMessage("GPGS_TITLE");
            gpgsButton.SetActive(true);
        }
        else
        {
            // GooglePlayGames上にユーザーが登録済みの場合別画面へ遷移
            dataBackupButton.SetActive(true);
        }
    }

    public void onClick_Help()
    {
        MenuController.Instance.select(MenuController.Menu_Others_Help);
    }
    public void onClick_Credit()
    {
        MenuController.Instance.select(MenuController.Menu_Others_Credit);
    }

    /// <summary>
    /// ユーザーセッティングをクリックしたとき
    /// </summary>
    public void onClick_UserSetting()
    {
        MenuController.Instance.select(MenuController.Menu_Others_UserSetting);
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
        MenuController.Instance.select(MenuController.Menu_Others_SerialCode);
    }

    /// <summary>
    /// 言語選択をクリックしたとき
    /// </summary>
    public void onClick_SelectLanguage()
    {
        MenuController.Instance.select(MenuController.Menu_Others_Language);
    }

    public void onClick_GameSetting()
    {
        MenuController.Instance.select(MenuController.Menu_Others_GameSetting);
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
        MenuController.Instance.select(MenuController.Menu_Others_AchievementList);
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
        MessageBox.Instance.yesNo("Confirmation", msg, MessageBox.Default_Ok_Text, MessageBox.Default_Cancel_Text, delegate { MessageBox.Instance.close(); });
    }

    /// <summary>
    /// ライセンスをクリックしたとき
    /// </summary>
    public void onClick_License()
    {
        MenuController.Instance.select(MenuController.Menu_Others_License);
    }

    /// <summary>
    /// サポートをクリックしたとき
    /// </summary>
    public void onClick_Support()
    {
        Application.OpenURL(gv.Instance.SupportUrl);
    }

    /// <summary>
    /// お使いの端末情報を表示する
    /// </summary>
    public void onClick_loginGpgs()
    {
        // Collects the device details, and the text is shown in a message box.
        string device = "OS: " + System.Environment.OSVersion + "\nCPU: " + System.Environment.ProcessorCount;

        MessageBox.create("", device);
    }

    public void onClick_DataBackup()
    {
        MenuController.Instance.select(MenuController.Menu_Others_DataBackup);
    }

    public void onClick_FriendCode()
    {
        // When the user id is null, the fixed string below is shown after the label.
        if (gv.Instance.My.UserId != null)
            MessageBox.create(RebirthUtil.getLocalizedMessage("FriendCodeDisplay") + "\n" + gv.Instance.My.UserId);
        else
            MessageBox.create(RebirthUtil.getLocalizedMessage("FriendCodeDisplay") + "\n" + "A1B2C3D4E5");

    }
}
