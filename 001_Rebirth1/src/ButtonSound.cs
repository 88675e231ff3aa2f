using UnityEngine;

public class ButtonSound : MyMonoBehaviour
{
	/// <summary>
	/// NGUI sends OnClick to the clicked object by name, so renaming the OnClick below breaks the
	/// link without a compile error.
	/// </summary>
	public AudioClip clip;

	//----------------------------------------------------------------
	void OnClick()
	{
		Rebirth1.Sys.cSe.PlayOneShot(clip);
	}
}
