using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A ring of child objects that can be turned; index 0 of the rotated list is the object in
/// front.
/// </summary>
public class CarouselObjectDB : MonoBehaviour
{
	private int rotatedIndex = 0;

	/// <summary>
	/// How many steps the ring has been turned.
	/// </summary>
	public int getRotatedIndexObject
	{
		get { return rotatedIndex; }
	}

	/// <summary>
	/// The objects of the ring in child order.
	/// </summary>
	public List<GameObject> getRotatableObjectList
	{
		get
		{
			List<GameObject> list = new List<GameObject>();
			foreach (Transform child in transform)
			{
				list.Add(child.gameObject);
			}
			return list;
		}
	}

	/// <summary>
	/// The objects of the ring from the one in front.
	/// </summary>
	public List<GameObject> getRotatedObjectList
	{
		get
		{
			List<GameObject> list = getRotatableObjectList;
			int count = list.Count;
			List<GameObject> rotated = new List<GameObject>();
			for (int i = 0; i < count; i++)
			{
				rotated.Add(list[(i + rotatedIndex) % count]);
			}
			return rotated;
		}
	}
}
