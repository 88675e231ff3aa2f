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
		}
	}

	public Achievement AchievementData
	{
		set
		{
		}
	}

	public int Index
	{
		set
		{
		}
	}

	private bool ForceEnable
	{
		set
		{
		}
	}
	#endregion

	/// <summary>
	/// Unity calls Update every frame while the component is enabled, so this runs once per list
	/// item per frame.
	/// </summary>
	private void Update()
	{
	}

	private void setData( Achievement achievement )
	{
	}

	public void setReceipted()
	{
	}

	#region UI Event
	public void onClick_Receive()
	{
	}
	#endregion
}
