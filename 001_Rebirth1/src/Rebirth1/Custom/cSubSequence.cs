/*
 * Base for one step of a larger sequence, generic in the phase type. Subclasses return the next
 * phase from getNextPhase and override the start, update, end, onGUI and back hooks. The
 * MonoBehaviour passed in runs coroutines for the step.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Custom
{
	abstract public class cSubSequence< tSequence >
	{
		protected MonoBehaviour m_Parent;
		private bool m_isButtonWait;
		
		public abstract tSequence getNextPhase();
		
		public cSubSequence() {}
		public cSubSequence( MonoBehaviour parent )
		{
			m_Parent = parent;
		}
		
		public virtual void update() { }
		public virtual void start() { }
		public virtual void end() { }
		public virtual void onGUI() { }

		public virtual void back() { }
		
		public void StartCoroutine( IEnumerator routine )
		{
			// Needs the constructor that takes a parent. With the parameterless constructor
			// m_Parent is null.
			m_Parent.StartCoroutine( routine );
		}
		
		protected void startButtonWait()
		{
		}
	}
}
