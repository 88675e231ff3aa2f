using System;
using Rebirth1.Network;
using Rebirth1.Model;
using UnityEngine;

public class UI_AchievementItem : MyMonoBehaviour
{
	#region member
	[SerializeField]
	private UILabel condition;

	[SerializeField]
	private UILabel point;

	[SerializeField]
	private UISlider currentCountSlider;

	[SerializeField]
	private UILabel currentCount;

	[SerializeField]
	private GameObject clearObj;

	[SerializeField]
	private GameObject receiveButtonObj;

	[SerializeField]
	private UILabel receiveButtonLabel;

	[SerializeField]
	private UIButton receiveButton;

	[SerializeField]
	private GameObject[] filterObjects;

	[SerializeField]
	private GameObject topObject;

	/// <summary>
	/// Serialized defaults apply only to newly added components; a value saved in a scene or prefab
	/// overrides them. With these defaults the band spans 700 units, from -350 to 350.
	/// </summary>
	[SerializeField]
	private float enableTop = 350f;

	[SerializeField]
	private float enableBottom = -350f;

	private GameObject target;

	private Achievement currentAchievement;

	private int currentIndex;

	private bool currentForceEnable;
	#endregion
	#region propaty
	private GameObject Target
	{
		set
		{
			target = value;
		}
	}

	public Achievement AchievementData
	{
		set
		{
			currentAchievement = value;
			setData( value );
		}
	}

	public int Index
	{
		set
		{
			currentIndex = value;
		}
	}

	private bool ForceEnable
	{
		set
		{
			currentForceEnable = value;
		}
	}
	#endregion

	/// <summary>
	/// Unity calls Update every frame while the component is enabled, so this runs once per list
	/// item per frame.
	/// </summary>
	private void Update()
	{
		// 表示の帯 (enableBottom から enableTop) の外にある行は中身を隠す
		float y = transform.localPosition.y + transform.parent.localPosition.y;
		bool enable = currentForceEnable || ( y <= enableTop && y >= enableBottom );
		foreach( GameObject obj in filterObjects )
		{
			obj.SetActive( enable );
		}
	}

	private void setData( Achievement achievement )
	{
		Target = GetComponentInParent< UI_AchievementList >().gameObject;
		condition.text = StringUtil.getMessageText( RebirthUtil.getLocalizedMessage( "AchievementCondition_" + achievement.Id ), achievement.ConditionCount );
		point.text = achievement.Point.ToString();
		currentCount.text = achievement.CurrentCount + "/" + achievement.ConditionCount;
		currentCountSlider.value = achievement.ConditionCount > 0 ? (float)achievement.CurrentCount / achievement.ConditionCount : 0f;
		clearObj.SetActive( achievement.IsClear );
		receiveButtonObj.SetActive( achievement.IsClear );
		receiveButtonLabel.text = RebirthUtil.getLocalizedMessage( achievement.IsReceipt ? "AchievementReceived" : "AchievementReceive" );
		receiveButton.enabled = achievement.IsClear && !achievement.IsReceipt;
		// 受け取れる行は帯の外でも出しておく
		ForceEnable = achievement.IsClear && !achievement.IsReceipt;
	}

	public void setReceipted()
	{
		currentAchievement.IsReceipt = true;
		setData( currentAchievement );
	}

	#region UI Event
	public void onClick_Receive()
	{
		target.SendMessage( "onClick_Receive", this );
	}
	#endregion
}
