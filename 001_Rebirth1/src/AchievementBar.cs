using UnityEngine;

/// <summary>
/// Achievement notice bar. open takes the clear count as a long.
/// </summary>
public class AchievementBar : UniqueComponent<AchievementBar>
{
	[SerializeField]
	UILabel message;

	[SerializeField]
	float waitShowSeconds;

	[SerializeField]
	UITweener [] finishTweenList;

	/// <summary>
	/// Write-only: callers can set the text but never read it back through this property.
	/// </summary>
	public string Message
	{
		set
		{
		}
	}

	void Start ()
	{
	}
	void close()
	{
	}

	public void open( long clearCount )
	{
	}

	public void onTweenFinished()
	{
	}
}
