using System.Collections.Generic;

namespace Rebirth1.Network
{
	/// <summary>
	/// A MonoBehaviour that holds a list of committers and one completion callback.
	/// </summary>
	public class CommitBarrier
		: MyMonoBehaviour
	{
		#region DELEGATE
		public delegate void CompleteCallback();
		#endregion


		#region MEMBER VARIABLE
		private CompleteCallback	_callback;
		private List<ICommitter>	_committers;
		#endregion


		#region PROPERTY
		/// <summary>
		/// Callback and Committers have private setters, so only this class assigns them.
		/// </summary>
		private CompleteCallback Callback { set { this._callback = value; } }
		private List<ICommitter> Committers { set { this._committers = value; } }
		#endregion


		#region CONSTRUCTOR
		public CommitBarrier() {
		}
		#endregion


		#region PUBLIC FUNCTION
		/// <summary>
		/// Static entry point. It takes the committers and the callback for when they finish.
		/// </summary>
		public static void execute(List<ICommitter> committers, CompleteCallback callback) {
			CommitBarrier barrier = new UnityEngine.GameObject("CommitBarrier").AddComponent<CommitBarrier>();
			barrier.Committers = committers;
			barrier.Callback = callback;
			barrier.execute();
		}
		#endregion


		#region PRIVATE FUNCTION
		/// <summary>
		/// Each commit runs to its end before the next starts, so the callback comes once all of
		/// them are written; the barrier then removes itself.
		/// </summary>
		private void execute() {
			foreach (ICommitter committer in this._committers) {
				committer.commit();
			}
			this._callback();
			this.suicide();
		}
		#endregion
	}
}
