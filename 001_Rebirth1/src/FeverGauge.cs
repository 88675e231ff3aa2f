using UnityEngine;

/// <summary>
/// The fever gauge of the weapon screens: one lit image per point of great-success chance.
/// </summary>
public class FeverGauge : MyMonoBehaviour
{
	[SerializeField]
	private GameObject[] images;

	/// <summary>
	/// The points charged so far.
	/// </summary>
	public int grade;

	/// <summary>
	/// Empties the gauge.
	/// </summary>
	public void initializeFevedr()
	{
		this.grade = 0;
		this.onDisableImage();
	}

	/// <summary>
	/// Charges the gauge to grade points and lights that many images.
	/// </summary>
	public void chargeUp(int grade)
	{
		this.grade = grade;
		for (int i = 0; i < this.images.Length; i++)
		{
			this.images[i].SetActive(i < grade);
		}
	}

	public void onDisableImage()
	{
		foreach (GameObject image in this.images)
		{
			image.SetActive(false);
		}
	}
}
