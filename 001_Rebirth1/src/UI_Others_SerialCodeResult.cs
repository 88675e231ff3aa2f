using UnityEngine;

public class UI_Others_SerialCodeResult : MenuContents
{
	#region Inspector Field
	[SerializeField] private GameObject itemParent;
	#endregion
	public override void onEnter (CompleteEventHandler handler)
	{
		// Plays a sound effect at this object's position every time the result is shown.
		AudioManager.Instance.playSe(GameEnum.AUDIO_SE_ID.ONETAP_SE_011,transform.position);
	}

	public void onClick_ReEnter()
	{
	}

	public void onClick_GiftBox()
	{
	}
}
