using UnityEngine;

namespace Rebirth1.Utility
{
	/// <summary>
	/// A text key's text in the display language, and a text shown for a moment.
	/// </summary>
	public static class TextExtension
	{
		private const float SnackSeconds = 2f;

		public static string Loc2(this string key)
		{
			return RebirthUtil.getLocalizedMessage(key);
		}

		public static void Snack(this string message)
		{
			GameObject snack = new GameObject("Snack");
			snack.AddComponent<UILabel>().text = message;
			GameObject.Destroy(snack, SnackSeconds);
		}
	}
}
