/*
 * Attack-up indicator that plays its Animation through the usual Unity lifecycle callbacks.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;
using Rebirth1.Chase;

public class mbAttackUpPanel : MonoBehaviour {
	public Animation m_anim;
		
	void Awake()
	{
	}

	void Start()
	{
	}
	
	void Update()
	{
	}
	

	void LateUpdate()
	{
	}
}
