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
				var request = new AcceptFriendRequest();
				request.addPostData("requestId", requestId);

				CipherHttpRequest.send(request, target);
		}

		/// <summary>
		/// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
		/// </summary>
		public void send(string requestId, System.Action success, System.Action<int, string, string> failed)
		{
			send(Rebirth1.Network.RequestHelperListener.Create(success, failed), requestId);
		}
		#endregion
}
