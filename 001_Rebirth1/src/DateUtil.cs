using System;
using UnityEngine;

/// <summary>
/// Date texts of the friend and gift rows.
/// </summary>
public class DateUtil
{
	/// <summary>
	/// How long ago the last login was, in minutes, hours or days.
	/// </summary>
	public static string transLastPlayDate( DateTime lastLogin )
	{
		TimeSpan span = DateTime.Now - lastLogin;
		if( span.TotalHours < 1 )
		{
			return (int)span.TotalMinutes + "分前";
		}
		if( span.TotalDays < 1 )
		{
			return (int)span.TotalHours + "時間前";
		}
		return (int)span.TotalDays + "日前";
	}

	/// <summary>
	/// Writes the limit as a date, or as the hours left when withDate is false; a passed limit is
	/// shown in red.
	/// </summary>
	public static void setLimitedTime( UILabel label, bool withDate, DateTime limitedTime )
	{
		TimeSpan left = limitedTime - DateTime.Now;
		label.text = withDate ? limitedTime.ToString( "yyyy/MM/dd HH:mm" ) : Math.Max( 0, (int)left.TotalHours ) + "時間";
		label.color = left.Ticks < 0 ? Color.red : Color.white;
	}
}
