using System;
using UnityEngine;
using UnityLibs;
using Rebirth1.GM;
using Rebirth1.Network;
using Rebirth1.Model;
using Rebirth1.Main.Shop;

/// <summary>
/// Shop confirmation box that shows the gem cost and the gems left, and reacts to use-crystal
/// results.
/// </summary>
public class ShopMessageBox : UniqueComponent<ShopMessageBox>, UseCrystalListener.IEventListener
{
	public enum Kind
	{
		YesNo,
		Ok
	}

	public enum Selected
	{
		Yes,
		No,
		Ok
	}

	[SerializeField]
	private GameObject yesNo;

	[SerializeField]
	private GameObject confirm;

	private Selected defaultSelect = ShopMessageBox.Selected.No;
	/// <summary>
	/// Gems the purchase will use; set in showMessageBox.
	/// </summary>
	private long useGemCountValue = 0;
	private string beforeMessageText = null;

	public delegate void ClickEventHandler(Selected selected);
	ClickEventHandler handler = null;
	private Kind boxKind;
    GameEnum.Shop shopType;


    private ClickEventHandler Handler { set { handler = value; } }

	public Kind BoxKind { set { boxKind = value; } }

    public GameEnum.Shop ShopType { get { return shopType; } set { shopType = value; } }

    private long useGemCount { get { return useGemCountValue; } set { useGemCountValue = value; } }

    private string BeforeMessage { set { beforeMessageText = value; } }

    /// <summary>
    /// The text that says what the gems are spent on.
    /// </summary>
    public string Purpose { set { this.message.GetComponent<UILabel>().text = value; } }

    /// <summary>
    /// The gems the purchase costs.
    /// </summary>
    public long Cost { set { this.useGemCount = value; } }




	[SerializeField]
	private GameObject shopMessage;

	[SerializeField]
	private GameObject message;

	[SerializeField]
	private GameObject addMessage;

	[SerializeField]
	private GameObject addMessageValue;

	[SerializeField]
	private GameObject addMessageAddValue;

	[SerializeField]
	private GameObject possessionJem;

	[SerializeField]
	private GameObject possessionJemValue;

	[SerializeField]
	private GameObject possessionJemAddValue;

	[SerializeField]
	private GameObject ShortageJem;

	[SerializeField]
	private GameObject NeedShortage;

	[SerializeField]
	private GameObject yesButtonMessage;

	[SerializeField]
	private GameObject yesButton;

	[SerializeField]
	private GameObject NoButton;

	[SerializeField]
	private GameObject ConfirmationButton;

	[SerializeField]
	private GameObject arrow1;

	[SerializeField]
	private GameObject arrow2;

	[SerializeField]
	private GameObject SpriteBar2;

	private static void DefaultEventHandler(Selected selected)
	{
		return;
	}

	private void Start()
	{
		NGUIUtils.setButtonEvent(base.gameObject, this, "close");

	}

	void close(Selected selected)
	{
		this.close();
		handler(selected);
	}

	public void close()
	{
		this.gameObject.SetActive(false);
	}

    /// <summary>
    /// Stores the handler and shop type. The box is filled only when the player data refresh calls
    /// back.
    /// </summary>
    public void open(GameEnum.Shop shopType, ClickEventHandler handler = null, string beforeMessage = null)
    {   

        this.handler = handler != null ? handler : DefaultEventHandler;

        this.ShopType = shopType;
        this.BeforeMessage = beforeMessage;

        PlayerDto playerDto = new PlayerDto();
        playerDto.getUpdatePlayer(delegate { showMessageBox(); });
    }

    /// <summary>
    /// Opens the box set up through Purpose, Cost and ShopType; the handler gets the answer.
    /// </summary>
    public void setCompleteHandler(ClickEventHandler handler)
    {
        this.gameObject.SetActive(true);
        open(this.ShopType, handler);
    }

    private void showMessageBox()
    {
        HomeScene scene = HomeScene.Instance;
        long firstcheck;

        // Reads the shop type set in open.
        scene.getInfo(false);

        switch (this.ShopType)
        {
            case GameEnum.Shop.SupportTen:
                // Gems to use = Cost - GemCount. For example, 300 - 100 = 200. It is not clamped,
                // so GemCount above Cost gives a negative value.
                firstcheck = SupporterPass.Instance.Cost - SupporterPass.Instance.GemCount;

                this.useGemCount = firstcheck;
                this.message.GetComponent<UILabel>().text = this.message.GetComponent<LocalizeManager>().getText();
                break;
            case GameEnum.Shop.ShopSupportTen:
                firstcheck = SupporterPass.Instance.Cost - SupporterPass.Instance.GemCount;

                this.useGemCount = firstcheck;
                // Only ShopSupportTen appends the gem count to the localized text.
                this.message.GetComponent<UILabel>().text = this.message.GetComponent<LocalizeManager>().getText() + firstcheck;
                break;
            // The shop's own purchases show the cost set on the box, as ShopSupportTen does.
            case GameEnum.Shop.PURCHASE:
            case GameEnum.Shop.GASOLINE:
            case GameEnum.Shop.EXPAND_WEAPON:
            case GameEnum.Shop.EXPAND_MATERIA:
            case GameEnum.Shop.EXPAND_BIKE:
            case GameEnum.Shop.EXPAND_FRIEND:
                break;
            // Every other shop type hides the panels and returns, so nothing after the switch
            // runs.
            default:
                this.yesNo.GetComponent<TweenAlpha>().enabled = false;
                this.confirm.GetComponent<TweenAlpha>().enabled = false;
                this.yesNo.GetComponent<TweenScale>().enabled = false;
                this.confirm.GetComponent<TweenScale>().enabled = false;

                this.yesNo.SetActive(false);
                this.confirm.SetActive(false);

                this.shopMessage.SetActive(false);
                this.possessionJem.SetActive(false);
                this.ShortageJem.SetActive(false);
                return;
        }

        // Only ShopSupportTen and the shop's own purchases reach this block; SupportTen stops
        // after setting its message.
        if (this.ShopType != GameEnum.Shop.SupportTen)
        {
            //ここで宝石を減算表示する
            this.shopMessage.SetActive(false);
            this.possessionJem.SetActive(false);
            this.ShortageJem.SetActive(false);

            // Every button is hidden first and then the Yes/No set is shown, so no button from an
            // earlier state stays on screen.
            this.NoButton.SetActive(false);
            this.SpriteBar2.SetActive(false);

            this.yesButtonMessage.SetActive(false);
            this.confirm.SetActive(false);

            this.yesButton.SetActive(false);

            this.ConfirmationButton.SetActive(false);

            this.arrow1.SetActive(false);
            this.arrow2.SetActive(false);

            this.NoButton.SetActive(true);
            this.SpriteBar2.SetActive(true);
            this.yesNo.SetActive(true);

            this.shopMessage.SetActive(true);

            this.possessionJem.SetActive(true);

            this.addMessage.SetActive(true);
            this.addMessageValue.SetActive(true);
            this.addMessageAddValue.SetActive(true);

            this.possessionJemValue.SetActive(true);
            this.possessionJemAddValue.SetActive(true);
            
            this.addMessageValue.GetComponent<UILabel>().text = (this.useGemCount == 0 ? "0" : this.useGemCount.ToString());

            // Gems left = paid + free - use. For example, 150 + 100 - 200 = 50. A shortfall shows
            // as a negative number.
            this.possessionJemValue.GetComponent<UILabel>().text = ((scene.CrystalData.paid + scene.CrystalData.free) - this.useGemCount).ToString();


            // Disabling, resetting and re-enabling restarts the message fade from its beginning.
            this.message.GetComponent<TweenAlpha>().enabled = false;
            this.message.GetComponent<TweenAlpha>().ResetToBeginning();
            this.message.GetComponent<TweenAlpha>().enabled = true;
        }
    }

    public void onUseCrystal(UseCrystalResponse response)
    {
        // Only index 0 is filled, with the medal count; the other two stay 0.
        long[] possesions1 = new long[] { 0, 0, 0 };
        possesions1[0] = response.possessions.medal;

        bool isShortaged = RebirthUtil.isShortage(PlayerInfo.Instance.crystal, possesions1, this.useGemCount, 0, 0);

        // Proceeds when gems are not short, or when the box is OK-kind with an OK default.
        if ((this.boxKind == ShopMessageBox.Kind.Ok && this.defaultSelect == ShopMessageBox.Selected.Ok) ||
            (isShortaged == false))
        {
            this.useCrystal();
        }
        else
        {
            this.onUseCrystalFailed(CommonErrorHelper.Type.CRYSTAL_SHORTAGE);
        }
    }

    public void onUseCrystalFailed(int errorCode)
    {
        // USE_CRYSTAL_FAILED is treated as a gem shortage; every other code is treated as a
        // network error.
        if (errorCode == ServerErrorCode.USE_CRYSTAL_FAILED)
        {
            this.onUseCrystalFailed(CommonErrorHelper.Type.CRYSTAL_SHORTAGE);
        }
        else
        {
            this.onUseCrystalFailed(CommonErrorHelper.Type.NETWORK);
        }
        
    }
    private void onUseCrystalFailed(CommonErrorHelper.Type type)
    {
        return;
    }

    /// <summary>
    /// Calls the handler before closing, the reverse of MessageBox.
    /// </summary>
    public void onClick_Ok()
    {
        // 使われないボタン
        this.handler(Selected.Ok);
        this.close();
    }

    // YesNoのYesを押し下げた時
    public void onClick_Yes()
    {
        this.handler(Selected.Yes);
        this.close();
    }

    private void useCrystal()
    {
        UseCrystalRequest reqData = new UseCrystalRequest();

        UseAmount use = new UseAmount();
        UsageInfo usage = new UsageInfo();


        // The long count is cast to int. Values above int.MaxValue wrap.
        use.amount = (int)this.useGemCount;
        usage.way = UsageInfo.Way.CHARGE_MEDAL;
        usage.id = (int)GameEnum.UsageInfo.ArenaMedalSummonGem;

        usage.useAmount = use;
        reqData.usage = usage;


        // Switches to the confirmation layout: Yes/No hidden and only the confirmation button
        // shown.
        this.yesButtonMessage.SetActive(false);
        this.yesButton.SetActive(false);
        this.NoButton.SetActive(false);

        this.ConfirmationButton.SetActive(true);
        this.SpriteBar2.SetActive(false);
        this.arrow2.SetActive(false);

        this.yesNo.SetActive(false);
    }


    public void onClick_No()
	{
        // なにも発生しない
		this.handler(Selected.No);
		this.close();
	}

	public void onClick_Default()
	{
		this.handler(this.defaultSelect);
		this.close();
	}

	/// <summary>
	/// The state is told apart by addMessage. If it is hidden, the confirm view is shown. If it is
	/// shown and the type is not SupportTen, the Yes/No view returns. SupportTen with addMessage
	/// shown only clears SupData.
	/// </summary>
	public void onClick_Back()
	{
		// activeInHierarchy is also false when a parent object is hidden.
		if (addMessage.activeInHierarchy == false)
		{
			this.arrow1.SetActive(false);
			this.yesButtonMessage.SetActive(true);
			this.message.SetActive(false);
			this.confirm.SetActive(true);
			this.possessionJem.SetActive(false);
			this.ShortageJem.SetActive(false);
			this.shopMessage.SetActive(false);

			this.NoButton.SetActive(false);
			this.SpriteBar2.SetActive(false);
			this.yesButton.SetActive(false);
			this.ConfirmationButton.SetActive(false);

			this.arrow2.SetActive(false);
		}
		else if(ShopType != GameEnum.Shop.SupportTen)
		{
			this.NoButton.SetActive(true);
			this.SpriteBar2.SetActive(true);

			this.yesButtonMessage.SetActive(false);
			this.confirm.SetActive(false);

			this.yesButton.SetActive(false);

			this.ConfirmationButton.SetActive(false);

			this.arrow1.SetActive(false);
			this.arrow2.SetActive(false);

			this.yesNo.SetActive(true);
			this.shopMessage.SetActive(false);
			this.possessionJem.SetActive(false);
			this.ShortageJem.SetActive(false);
		}
		else
		{
			HomeScene.Instance.SupData = null;
		}
	}
}
