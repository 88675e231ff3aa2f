using UnityEngine;

/// <summary>
/// レアリティの星: 数だけ星を灯す (show が false なら星を隠す).
/// </summary>
public class CommonRarityStar : MyMonoBehaviour
{
	[SerializeField]
	private GameObject[] stars;

	public void setStar(int count, bool show)
	{
		for (int i = 0; i < stars.Length; i++)
		{
			stars[i].SetActive(show && i < count);
		}
	}
}
