using UnityEngine;

/// <summary>
/// Partytrack launcher class.
///
///  partytrackの起動方法を記述
/// </summary>
/// <description>
/// Partytrack launcher class.
/// </description>
public class PartytrackLauncher : UniqueComponent<PartytrackLauncher>
{
		/// <summary>
		/// AP identifier.
		///
		///  アプリケーションID
		/// </summary>
		/// <description>
		/// AP identifier.
		/// </description>
		public readonly int appID;

		/// <summary>
		/// AP key.
		///
		///  アプリケーションキー
		/// </summary>
		/// <description>
		/// AP key.
		/// </description>
		public readonly string appKey;

		/// <summary>
		/// appID and appKey are readonly, so Unity does not serialize them or show them in the
		/// Inspector; they are fixed once the object is constructed.
		/// </summary>
		protected override void initialize()
		{
		}
}
