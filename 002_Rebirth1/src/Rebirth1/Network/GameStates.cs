/*
 * Tests a suffix against the store name for the running platform: "google" on Android and "ios" on
 * any other.
 */
namespace Rebirth1.Network
{
    /// <summary>
    /// アプリの配信先(Google PlayならAndroid、それ以外はiOS)
    /// </summary>
    public class GameStates
    {
        public static bool endsWith(string value)
        {
            string store = (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android) ? "google" : "ios";
            return store.EndsWith(value);
        }
    }
}
