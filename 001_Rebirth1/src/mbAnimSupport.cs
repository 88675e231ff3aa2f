/*
 * mbAnimSupport exposes PlayeSe, which forwards a sound id to cSe.PlayOneShot with this GameObject
 * as the source.
 */
using UnityEngine;

public class mbAnimSupport : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{

	}

	public void PlayeSe(Rebirth1.Sys.eSeId id)
	{
		Rebirth1.Sys.cSe.PlayOneShot(gameObject, id);
	}
}
