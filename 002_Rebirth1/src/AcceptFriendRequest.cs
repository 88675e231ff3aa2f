using UnityEngine;
using UnityLibs.Network;

using Rebirth1.Network;

/// <summary>
/// Accept friend request.
/// </summary>
/// <description>
/// フレンド申請
/// </description>
public class AcceptFriendRequest : ContainerHttpRequest
{
		#region Public Funtion
		/// <summary>
		/// requestId identifies the friend application being accepted; the outcome is reported to
		/// target.
		/// </summary>
		public static void send(DefaultHttpRequest.IEventListener target, string requestId)
		{
		}
		#endregion
}
