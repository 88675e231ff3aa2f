/*
 * Chain-kill effect that also runs in edit mode. It holds an Animation, a material colour animator
 * and a target set from outside, and OnDestroy drops the target reference.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.Common;

[ExecuteInEditMode()]
public class mbChainKillPanel : MonoBehaviour
{
	public Animation m_anim;
	
	private cAnimMaterialColor m_animMaterialColor;
	
	private GameObject m_target; 
		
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

		void OnDestroy()
		{
			if( m_target!=null ) m_target = null;
		}
		
		public GameObject target{ set{ m_target = value; }  }
}
