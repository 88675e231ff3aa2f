/*
 * Shows gv's fever info, leaving the widgets as they are while that info is null.
 */
using System;
using UnityEngine;

public partial class UI_Fever
{
	private const string Count_Down_Format = @"hh\:mm\:ss";

	void Start()
	{
		setFeverStatus();
	}

	/// <summary>
	/// Shows the fever gauge, or the time left while the fever runs.
	/// </summary>
	private void refreshFeverValue()
	{
		gv.FeverTime info = gv.Instance.MyFeverInfo;
		if (info == null)
		{
			return;
		}

		if (FeverTimeUtil.IsCountDown)
		{
			TimeSpan left = Crystal.FeverModeEndAt.Value - DateTime.UtcNow;
			// A past end time clamps to zero; 1 h 5 min 3 s left reads 01:05:03.
			this.feverLimitTime.GetComponentInChildren<UILabel>().text = (left > TimeSpan.Zero ? left : TimeSpan.Zero).ToString(Count_Down_Format);
			return;
		}
		this.feverFriendLabel.text = info.FriendCount.ToString();
		this.feverGaugeLabel.text = info.Point + "/" + FeverTimeUtil.Fever_Point_Max;
		// With 30 points of a 100 maximum the label reads 30/100, and the float cast fills 0.3 of
		// the slider.
		this.feverGaugeSlider.value = (float)info.Point / FeverTimeUtil.Fever_Point_Max;
	}
}
