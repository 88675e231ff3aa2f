/*
 * Looks up single values in a decoded response dictionary without throwing when data is absent.
 * The generic form calls the object form and returns the value only when its runtime type is T. A
 * null dictionary, a missing key or another type all give default(T), so asking for int when a
 * boxed long is stored yields 0.
 */
using System.Collections.Generic;

namespace Rebirth1.Network
{
    /// <summary>
    /// レスポンス解析の共通処理
    /// </summary>
    public static class Commonlib
    {
        /// <summary>
        /// レスポンスから指定キーの値を取り出す
        /// キーが無い、または型が違う場合はdefault(T)
        /// </summary>
        public static T getResponseParamName<T>(Dictionary<string, object> response, string key)
        {
            object value = getResponseParamName(response, key);
            return (value is T) ? (T)value : default(T);
        }

        /// <summary>
        /// レスポンスから指定キーの値を取り出す(キーが無い場合はnull)
        /// </summary>
        public static object getResponseParamName(Dictionary<string, object> response, string key)
        {
            object value = null;
            if (response != null)
            {
                response.TryGetValue(key, out value);
            }
            return value;
        }
    }
}
