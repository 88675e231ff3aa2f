using UnityEngine;
using Rebirth1.Sys;

namespace Rebirth1.Duel {
	public abstract class cQuickTimeAction {
		public enum ePhase {
			Wait=0,
			Action,
			End,
		}
		
		public enum eResult {
			None=0,
			Miss,
			Good,
			Perfect,
			Max,
		}

		protected float m_EndTime;
		protected float m_StartTime;
		protected float m_ActionTime;
		protected ePhase m_Phase;
		protected eResult m_Result;
		protected float m_Time;
		protected bool m_ActionEnd;
		/// <summary>
		/// Private, so subclasses cannot reach it directly; they go through addRatio after
		/// linkInfomation.
		/// </summary>
		cQteInfomation m_Info;
		protected eQteType m_Type;
		
		public virtual void update() {
			m_Time += Time.deltaTime;
			switch( m_Phase ) {
			case ePhase.Wait:
				if( m_Time >= m_StartTime ) {
					m_Phase = ePhase.Action;
					startAction();
				}
				break;
			case ePhase.Action:
				updateAction();
				if( m_ActionEnd ) {
					m_Phase = ePhase.End;
					updateEnd();
				}
				break;
			}
		}

		protected virtual void updateEnd() {
		}
		
		public virtual void clear() {
			m_Time = 0f;
			m_Phase = ePhase.Wait;
			m_Result = eResult.None;
			m_ActionEnd = false;
		}
		
		public virtual void setEndTime( float time ) {
			m_EndTime = time;
			m_StartTime = time - m_ActionTime;
		}

		public bool IsEnd { get { return m_Phase == ePhase.End; } }

		public void linkInfomation( cQteInfomation info ) {
			m_Info = info;
		}

		protected void addRatio( float ratio ) {
			m_Info.addRatio( ratio );
		}
		
		public void setType( eQteType type ) {
			m_Type = type;
		}

		/// <summary>
		/// Every concrete action must implement all three of these methods.
		/// </summary>
		protected abstract void startAction();
		protected abstract void updateAction();
		public abstract void onGUI();
	}
}
