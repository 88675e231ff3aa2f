/*
 * Ease-out curve: 0 gives 0, 0.5 gives about 0.71, and 1 gives 1.
 */
using UnityEngine;

namespace Rebirth1.Skit
{
	public partial class mbChatCharacter : MonoBehaviour
	{
		// 0..1 の進み具合を, 終わりほどゆっくりになる曲線にする.
		private static float Sin(float value) {
			return Mathf.Sin(value * Mathf.PI * 0.5f);
		}
	}
}
