using Rebirth1.Network;
using Rebirth1.Model;
using System;

using UnityEngine;


public partial class UI_Fever : MyMonoBehaviour, Rebirth1.Network.UseCrystalListener.IEventListener
{
    private const int UseGem = 1;

    [SerializeField]
    private UILabel			feverFriendLabel;
    [SerializeField]
    private UILabel			feverGaugeLabel;
    [SerializeField]
    private UISlider		feverGaugeSlider;
    [SerializeField]
    private GameObject		feverLimitTime;

	private string				fever;
	private string				notFever;
	private GameObject			target;
	
    private GameObject Target
    {
        set
        {
			this.target = value;	
        }
    }
    
    // Update is called once per frame
    void Update()
    {
		// Runs every frame, so whatever refreshFeverValue does is paid for on every frame.
		refreshFeverValue();
    }

    /// <summary>
    /// Loads the fever prefab, places it at pos under parent and names it "UI_Fever". Target is
    /// only set when one is given, so the gem shop opened from onClickShop otherwise gets a null
    /// target.
    /// </summary>
    public static void create(GameObject parent, Vector3 pos, GameObject target = null)
    {
        GameObject prefab = Resources.Load<GameObject>(Constants.ResourcePath.UI_FEVER_PREFAB_NAME);
        GameObject obj = NGUITools.AddChild( parent, prefab );
        obj.transform.localPosition = pos;
        if (target != null)
        {
            UI_Fever node = obj.GetComponent<UI_Fever>();
            node.Target = target;
        }
        obj.name = "UI_Fever";
    }

	public void setFeverStatus()
	{
      // Fever counts as active only while FeverModeEndAt is set and still in the future, compared
      // against UtcNow. A null or past end time shows the gauge and stops the countdown.
      if (Crystal.FeverModeEndAt.HasValue)
      {
        if(Crystal.FeverModeEndAt - DateTime.UtcNow > TimeSpan.Zero){
          this.feverGaugeLabel.enabled = false;
          this.feverGaugeSlider.enabled = false;
          this.feverLimitTime.SetActive(true);

		  FeverTimeUtil.startCountDown();
        }else{
          this.feverGaugeLabel.enabled = true;
          this.feverGaugeSlider.enabled = true;
          this.feverLimitTime.SetActive(false);

		  FeverTimeUtil.stopCountDown();
        }
      }
      else
      {
        this.feverGaugeLabel.enabled = true;
        this.feverGaugeSlider.enabled = true;
        this.feverLimitTime.SetActive(false);

		FeverTimeUtil.stopCountDown();
      }
	}

    
	public void onClick_ChargePoint()
	{
		// Any crystal balance above zero opens the confirm dialog. A balance of zero goes straight
		// to the shop-shortage message.
		if(0 < Crystal.AllCrystal)
		{
			UI_UseGemMessage.create(this.gameObject, onUseCrystal,Constants.Message.GEM_USE_NUM);
		}
		else
		{
			useCrystall();
		}
	}

	private void useCrystall()
	{
		string message = MessageResource.getText(MessageResource.Common.GEM_SHOP_SHORTAGE);
		MessageBox.createForShopOKCaption( message, this.gameObject, onClickShop );
	}

    /// <summary>
    /// After the server accepts the spend, the fever point is refilled first, then setFeverStatus
    /// chooses between gauge and timer.
    /// </summary>
    public void onUseCrystal(UseCrystalResponse response)
	{
		FeverTimeUtil.recoveryFeverPoint();
		
		setFeverStatus() ;
	}

    public void onUseCrystalFailed(int errorCode)
	{
		CommonErrorHelper.execute(errorCode, onNetworkError);
	}
	

	private void onClickShop(MessageBox.Selected selected)
	{
		UI_Shop.createForGem( this.target );
	}
	
	
	private void onNetworkError(CommonErrorHelper.Type type)
	{
		
	}
}
