using UnityEngine;

namespace Rebirth1.Utility
{
	/// <summary>
	/// Wires the Play Games button (its UIButtonMessage): a click sends the method named to the
	/// target.
	/// </summary>
	public class AttachPlayGamesButton
	{
		private readonly GameObject button;

		public AttachPlayGamesButton(GameObject button)
		{
			this.button = button;
		}

		public void setCallPlayGamesAchieversMethod(GameObject target, string methodName)
		{
			UIButtonMessage message = button.GetComponent<UIButtonMessage>();
			message.target = target;
			message.functionName = methodName;
		}
	}
}
