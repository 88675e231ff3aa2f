/*
 * Static entry points for one-shot sound effects given by ID, asset path or clip, with or without
 * a source object, plus PlayAudio for an object. m_MakeMap is shared by every caller.
 */
using UnityEngine;
using Rebirth1.Sys;

public class cChaseSe
{
	public static cMakeMap m_MakeMap = null;

	public static void PlayOneShot( eSeId seId )
	{
	}

	public static void PlayOneShot( string seAssetPath )
	{
	}

	public static void PlayOneShot( AudioClip clip )
	{
	}

	public static void PlayOneShot( GameObject obj, eSeId seId )
	{
	}

	public static void PlayOneShot( GameObject obj, string seAssetPath )
	{
	}

	public static void PlayOneShot( GameObject obj, AudioClip clip )
	{
	}

	public static void PlayAudio( GameObject obj )
	{
	}
}
