/*
 * Static Assert overloads that take a condition and, optionally, a message, a detail string, or a
 * detail format with UnityEngine.Object arguments.
 */
namespace Rebirth1_Debug
{
	public class cDebug
	{
		public static void Assert(bool condition) {
		}

		public static void Assert(bool condition, string message) {
		}

		public static void Assert(bool condition, string message, string detail) {
		}

		public static void Assert(bool condition, string message, string detailFmt, params UnityEngine.Object[] args) {
		}
	}
}
