using System;
using UnityEngine;

public partial class UI_Fever
{
	/// <summary>
	/// A full gauge starts the fever.
	/// </summary>
	private const int Fever_Point_Max = 100;
	private const string Count_Down_Format = @"hh\:mm\:ss";

	private bool isCountDown = false;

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

		if (isCountDown)
		{
			TimeSpan left = getFeverModeEndAt() - DateTime.UtcNow;
			this.feverLimitTime.GetComponentInChildren<UILabel>().text = (left > TimeSpan.Zero ? left : TimeSpan.Zero).ToString(Count_Down_Format);
			return;
		}
		this.feverFriendLabel.text = info.FriendCount.ToString();
		this.feverGaugeLabel.text = info.Point + "/" + Fever_Point_Max;
		this.feverGaugeSlider.value = (float)info.Point / Fever_Point_Max;
	}

	/// <summary>
	/// The fever runs from its start for the fever time span, in minutes; before its start no
	/// fever runs (MinValue).
	/// </summary>
	private DateTime getFeverModeEndAt()
	{
		DateTime start = gv.Instance.MyFeverInfo.StartDate;
		return start > DateTime.UtcNow ? DateTime.MinValue : start.AddMinutes(gv.Instance.FeverTimeSpan);
	}

	private void startCountDown()
	{
		isCountDown = true;
	}

	private void stopCountDown()
	{
		isCountDown = false;
	}

	/// <summary>
	/// Spending a gem fills the gauge.
	/// </summary>
	private void recoveryFeverPoint()
	{
		gv.Instance.MyFeverInfo.Point = Fever_Point_Max;
	}
}
