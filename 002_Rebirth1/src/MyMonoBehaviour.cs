using UnityEngine;

public class MyMonoBehaviour : MonoBehaviour
{
	/// <summary>
	/// The player's data that the screens read and change.
	/// </summary>
	protected UserData user { get { return UserData.Instance; } }

	public void activate (bool flag = true)
	{
		this.gameObject.SetActive (flag);
	}

	public void deactivate ()
	{
		this.gameObject.SetActive (false);
	}

	public void immortal ()
	{
		DontDestroyOnLoad (this.gameObject);
	}
	
	public void suicide ()
	{
		GameObject.Destroy (this.gameObject);
	}
	
	public void suicide (float delay)
	{
		GameObject.Destroy (this.gameObject, delay);
	}
	
	/// <summary>
	/// Closes a window that Builder built.
	/// </summary>
	public static void closeMenu (GameObject window)
	{
		GameObject.Destroy (window);
	}

	public void destroyAllChilds (GameObject parent)
	{
		// Destroy takes effect at the end of the frame, so the child list does not change during
		// this loop.
		foreach (Transform child in parent.transform) {
			Destroy (child.gameObject);
		}
	}

	public void destroyAllChilds ()
	{
		this.destroyAllChilds (this.gameObject);
	}
}
