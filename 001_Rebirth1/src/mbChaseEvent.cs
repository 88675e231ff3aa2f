/*
 * Shows or hides groups of scene objects by tag. Each object with the tag gets its Renderer,
 * Collider and child mbOpenSensor colliders set, and entries of m_Objects whose name equals the
 * tag are activated or deactivated. Awake shows OPEN_BOSS objects and hides OPEN_BOSS_OLD ones,
 * and DispOn and DispOff do the same for any name.
 */
using UnityEngine;

public class mbChaseEvent : MonoBehaviour {	

	public GameObject[] m_Objects;

	void Awake()
	{
		SetDisp( "OPEN_BOSS",	true	 );
		SetDisp( "OPEN_BOSS_OLD", false	 );
	}
	
	// Use this for initialization
	void Start () {
	}
	
	private void SetDisp( string str , bool val ) {

		// FindGameObjectsWithTag returns only active objects and throws if the tag is not defined
		// in the project.
		GameObject[] obj = GameObject.FindGameObjectsWithTag( str );
		if( obj != null ) {

			for( int j = 0; j < obj.Length; ++j )
			{
				//バス用サポートコード
				if(obj[j] == null)
				{
					// A null entry ends the whole call, so later tagged objects and the m_Objects
					// pass below are skipped.
					return;
				}
				if( obj[j].GetComponent< Renderer >() != null )
				{
					obj[j].GetComponent< Renderer >().enabled = val;
				}
				
				if( obj[j].GetComponent<Collider>() != null )
				{
					obj[j].GetComponent<Collider>().enabled = val;
				}
				
				Component[] openSensorComponent = obj[j].GetComponentsInChildren(typeof(mbOpenSensor), true);
		        foreach (mbOpenSensor os in openSensorComponent)
		        {
		            os.SetActiveCollider(val);
		        }
				
			}
		}
		
		foreach( GameObject o in m_Objects )
		{
			// Exact, case-sensitive name match.
			if( o.name == str )
			{
				o.SetActive( val );
			}
		}
	}

	
	public void DispOn( string str ) {
		SetDisp( str , true );
	}
	public void DispOff( string str ) {
		SetDisp( str , false );
	}
}
