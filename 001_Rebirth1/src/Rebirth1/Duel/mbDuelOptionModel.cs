using System;

using UnityEngine;
using U = UtilityForUnity;

namespace Rebirth1.Duel 
{
	/// <summary>
	/// Serializable lets Unity store these entries inside m_Settings; renaming Label or
	/// AnimationName loses stored values.
	/// </summary>
	[System.Serializable]
	public class cOptionModelData 
	{
		public string Label;
		public string AnimationName;
	}

	/// <summary>
	/// The public fields are inspector-serialized per component.
	/// </summary>
	public class mbDuelOptionModel : MonoBehaviour 
	{
		public string m_AttachNodeName;
		public cOptionModelData[] m_Settings;

		public void attach( GameObject gobj ) 
		{
		}

		public void startLabel( string label )
		{
		}

		public void stopLabel( string label )
		{
		}
	}
}
