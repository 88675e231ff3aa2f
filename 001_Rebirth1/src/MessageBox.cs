using UnityEngine;
using UnityLibs;
using Rebirth1.GM;

/// <summary>
/// Single shared dialog for Yes/No or OK. The handler receives the button that was chosen.
/// </summary>
public class MessageBox : UniqueComponent<MessageBox>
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

	/// <summary>
	/// Localization keys; open passes them through getLocalizedMessage.
	/// </summary>
	public const string Default_Ok_Text = "Label_MessageBox_Ok";
	const string Default_Yes_Text = "Label_MessageBox_Yes";
	const string Default_No_Text = "Label_MessageBox_No";
	public const string Default_Cancel_Text = "Label_Menu_Cancel";


	[SerializeField]
	private UILabel message;

	[SerializeField]
	private UILabel okLabel;

	[SerializeField]
	private UILabel yesLabel;

	[SerializeField]
	private UILabel noLabel;

	[SerializeField]
	private UILabel caption;

	[SerializeField]
	private GameObject yesNoObject;

	[SerializeField]
	private GameObject confirmObject;

	private Selected defaultSelect;

	public delegate void ClickEventHandler(Selected selected);
	ClickEventHandler handler = null;
	private Kind boxKind;

	public ClickEventHandler Handler { get { return handler; } set { handler = value; } }

	public Kind BoxKind { set { boxKind = value; } }

    public string Message { set { this.message.text = RebirthUtil.getEscapedMessage(value); } }

    public string Caption { set { this.caption.text = RebirthUtil.getEscapedMessage(value); } }


    // チュートリアルのため、強制ボタンを表示してるやつ
    private bool bIsTutorialNotHide = false;
    public bool IsTutorialNotHide { set { this.bIsTutorialNotHide = value; } }

    /// <summary>
    /// Used when no handler is given, so the buttons can call the handler without a null check.
    /// </summary>
    private static void DefaultEventHandler(Selected selected)
	{
		// NONE
		return;
	}

	private void Start()
    {
        // A click on the box itself is routed to a method named close.
        NGUIUtils.setButtonEvent(base.gameObject, this, "close");

    }

    /// <summary>
    /// Hides the box and turns an Ok default back to No. It clears the tutorial flag before
    /// reporting the choice.
    /// </summary>
    void close(Selected selected)
    {
        this.close();

        if (this.defaultSelect == Selected.Ok)
        {
            this.defaultSelect = Selected.No;
        }

        if (bIsTutorialNotHide == true)
        {
            bIsTutorialNotHide = false;
        }
        // handler stays null until open has run once.
        handler(selected);
    }

	public void close()
	{
		this.gameObject.SetActive(false);
	}

	public void ok(string caption, string message, string okText = Default_Ok_Text, ClickEventHandler handler = null, Selected defaultSelect = Selected.No)
	{
		this.open(caption, message, Kind.Ok, handler, defaultSelect, okText);
	}

	public void yesNo(string caption, string message, string yesText = Default_Yes_Text, string noText = Default_No_Text, ClickEventHandler handler = null, Selected defaultSelect = Selected.No)
	{
		// The hidden OK label still gets the default text.
		this.open(caption, message, Kind.YesNo, handler, defaultSelect, Default_Ok_Text, yesText, noText);
	}

	public void open(string caption, string message, Kind kind = Kind.Ok, ClickEventHandler handler = null, Selected defaultSelect = Selected.No, string okText = Default_Ok_Text, string yesText = Default_Yes_Text, string noText = Default_No_Text)
	{
		BoxKind = kind;
		this.Caption = caption;
		this.Message = message;

		// All three labels are set on every open, so text from the previous dialog never remains.
		this.yesLabel.text = RebirthUtil.getLocalizedMessage(yesText);
		this.noLabel.text = RebirthUtil.getLocalizedMessage(noText);
		this.okLabel.text = RebirthUtil.getLocalizedMessage(okText);

		this.yesNoObject.SetActive(kind == Kind.YesNo);
		this.confirmObject.SetActive(kind == Kind.Ok);

		// After open, handler is never null.
		this.handler = handler != null ? handler : DefaultEventHandler;
        this.defaultSelect = defaultSelect;

		this.gameObject.SetActive(true);
	}

	/// <summary>
	/// Unlike onClick_Default, the OK, Yes and No buttons leave the box visible; the handler has to
	/// close it.
	/// </summary>
	public void onClick_Ok()
	{
		this.handler(Selected.Ok);
	}

	public void onClick_Yes()
	{
		// An Ok default lasts for one answer only, then falls back to No.
		if(this.defaultSelect == Selected.Ok)
		{
			this.defaultSelect = Selected.No;
		}

		if (bIsTutorialNotHide == true)
        {
            bIsTutorialNotHide = false;
        }

		this.handler(Selected.Yes);
	}

	public void onClick_No()
	{
		if (this.defaultSelect == Selected.Ok)
		{
			this.defaultSelect = Selected.No;
		}

        if (bIsTutorialNotHide == true)
        {
            bIsTutorialNotHide = false;
        }

		this.handler(Selected.No);
	}

	/// <summary>
	/// Hides the box first, then reports defaultSelect as set by open or changed by an earlier
	/// click.
	/// </summary>
	public void onClick_Default()
	{
		this.gameObject.SetActive(false);

		if (bIsTutorialNotHide == true)
        {
            bIsTutorialNotHide = false;
        }

		this.handler(this.defaultSelect);
	}

	/// <summary>
	/// Static entry points on the one box of the scene: a message with an OK button.
	/// </summary>
	public static void create(string message)
	{
		create("", message);
	}

	/// <summary>
	/// The box closes on any answer before the handler runs.
	/// </summary>
	public static void create(string caption, string message, ClickEventHandler handler = null)
	{
		Instance.ok(caption, message, Default_Ok_Text, closeAndCall(handler));
	}

	public static void create(string caption, string message, GameObject target, ClickEventHandler handler)
	{
		create(caption, message, handler);
	}

	/// <summary>
	/// A box put together on the one box of the scene: setTitle, setMessage, addOkButton and
	/// addCancelButton, then open. The texts are shown as given. With a cancel button the box asks
	/// OK or Cancel; it closes on either answer before that button's handler runs.
	/// </summary>
	public static MessageBox create()
	{
		Instance.nextTitle = "";
		Instance.nextMessage = "";
		Instance.nextOkText = Default_Ok_Text;
		Instance.nextCancelText = null;
		Instance.nextOk = null;
		Instance.nextCancel = null;
		return Instance;
	}

	private string nextTitle, nextMessage, nextOkText, nextCancelText;
	private ClickEventHandler nextOk, nextCancel;

	public MessageBox setTitle(string title)
	{
		nextTitle = title;
		return this;
	}

	public MessageBox setMessage(string message)
	{
		nextMessage = message;
		return this;
	}

	public MessageBox addOkButton(string text, ClickEventHandler handler)
	{
		nextOkText = text;
		nextOk = handler;
		return this;
	}

	public MessageBox addCancelButton(string text, ClickEventHandler handler)
	{
		nextCancelText = text;
		nextCancel = handler;
		return this;
	}

	public void open()
	{
		ClickEventHandler ok = closeAndCall(nextOk);
		ClickEventHandler cancel = closeAndCall(nextCancel);
		ClickEventHandler answer = delegate(Selected selected) { (selected == Selected.No ? cancel : ok)(selected); };
		if (nextCancelText == null)
		{
			open(nextTitle, nextMessage, Kind.Ok, answer, Selected.No, nextOkText);
		}
		else
		{
			open(nextTitle, nextMessage, Kind.YesNo, answer, Selected.No, Default_Ok_Text, nextOkText, nextCancelText);
		}
	}

	/// <summary>
	/// Caption and message are localisation keys.
	/// </summary>
	public static void show(string caption, string message, Kind kind, ClickEventHandler handler)
	{
		Instance.open(RebirthUtil.getLocalizedMessage(caption), message == null ? "" : RebirthUtil.getLocalizedMessage(message), kind, closeAndCall(handler));
	}

	private static ClickEventHandler closeAndCall(ClickEventHandler handler)
	{
		return delegate(Selected selected)
		{
			Instance.close();
			if (handler != null)
			{
				handler(selected);
			}
		};
	}

	/// <summary>
	/// A message whose OK leads on to a shop; the handler opens it.
	/// </summary>
	public static void createForShop(string message, GameObject target, ClickEventHandler handler)
	{
		create("", message, target, handler);
	}

	public static void createForCoinShop(string message, GameObject target, ClickEventHandler handler)
	{
		createForShop(message, target, handler);
	}

	public static void createForShopOKCaption(string message, GameObject target, ClickEventHandler handler)
	{
		createForShop(message, target, handler);
	}

	/// <summary>
	/// The shop box itself, for the coin or the gem shop.
	/// </summary>
	public static void createForCoinShopPermanent(string message, GameObject target, ShopMessageBox.ClickEventHandler handler)
	{
		MenuManager.Instance.openMenu(MenuDefine.Prefab.SHOP_MESSAGEBOX).GetComponent<ShopMessageBox>().open(GameEnum.Shop.COIN_SHOP, handler, message);
	}

	public static void createForGemShopPermanent(string message, GameObject target, ShopMessageBox.ClickEventHandler handler)
	{
		MenuManager.Instance.openMenu(MenuDefine.Prefab.SHOP_MESSAGEBOX).GetComponent<ShopMessageBox>().open(GameEnum.Shop.GEM_SHOP, handler, message);
	}
}

