/*
 * Mutes every child AudioSource at start, then raises each by 0.1 per frame back to the volume it
 * had. It mirrors the system menu's pause flag by pausing or resuming all child sources and
 * AudioSPlayer components. While unpaused it also destroys one FadeBGM component per frame, and on
 * destroy everything under the object is resumed.
 */
using UnityEngine;

public class mbChaseAudioPause : MonoBehaviour {

	/// <summary>
	/// Volumes read in Start, by child index; Update assumes the same children in the same order,
	/// so a source added later has no entry.
	/// </summary>
	private float[]	m_volume;
	/// <summary>
	/// Per instance, so each instance of this component tracks its own children.
	/// </summary>
	private bool	m_Paused = false;

	// Use this for initialization
	void Start () {
		AudioSource[] as_table = gameObject.GetComponentsInChildren<AudioSource>();
		if( as_table != null ) {
			m_volume = new float[ as_table.Length ];
			for( int i = 0; i < as_table.Length; ++i ) {
				m_volume[i] = as_table[i].volume;
				as_table[i].volume = 0.0f;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		if( m_Paused != Global.instance.gui.m_SysMenu.m_Pause )
		{
			if( m_Paused )
			{
				ResumeSeAll( gameObject );
				m_Paused = false;
			}
			else
			{
				PauseSeAll( gameObject );
				m_Paused = true;
			}
		}
		
		if( m_Paused ) {
			return;
		}
		foreach (FadeBGM ya in GameObject.FindObjectsOfType(typeof(FadeBGM)))
		{
			GameObject.Destroy(ya);
			break;
		}
		AudioSource[] as_table = gameObject.GetComponentsInChildren<AudioSource>();
		if( as_table != null ) {
			for( int i = 0; i < as_table.Length; ++i ) {
				float	volume = as_table[i].volume;
				// A recorded 0.35 goes 0.1, 0.2, 0.3, then is capped at 0.35 on the fourth frame.
				volume += 0.1f;
				if( volume > m_volume[i] ) {
					as_table[i].volume = m_volume[i];
				}
				else {
					as_table[i].volume = volume;
				}
			}
		}
	}

	void  OnDestroy(){
		ResumeSeAll( gameObject );
	}
	
	public static void ResumeSeAll( GameObject rootObj )
	{
		AudioSource[] as_table = rootObj.GetComponentsInChildren<AudioSource>();
		if( as_table != null ) {
			for( int i = 0; i < as_table.Length; ++i ) {
				// activeSelf checks only the source's own object, not its parents.
				if(as_table[i].gameObject.activeSelf)
				{
					as_table[i].Play();
				}
			}
		}
		AudioSPlayer[] as_table2 = rootObj.GetComponentsInChildren<AudioSPlayer>();
		if( as_table2 != null ) {
			for( int i = 0; i < as_table2.Length; ++i ) {
				if(as_table2[i].enabled == true)
				{
					as_table2[i].Play();
				}
			}
		}
	}

	public static void PauseSeAll( GameObject rootObj )
	{
		AudioSource[] as_table = rootObj.GetComponentsInChildren<AudioSource>();
		if( as_table != null ) {
			for( int i = 0; i < as_table.Length; ++i ) {
				if(as_table[i].gameObject.activeSelf)
				{
					as_table[i].Pause();
				}
			}
		}
		AudioSPlayer[] as_table2 = rootObj.GetComponentsInChildren<AudioSPlayer>();
		if( as_table2 != null ) {
			for( int i = 0; i < as_table2.Length; ++i ) {
				if(as_table2[i].enabled == true)
				{
					as_table2[i].Pause();
				}
			}
		}
	}
}
