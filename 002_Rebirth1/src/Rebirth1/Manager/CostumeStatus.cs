/*
 * Casts each element of the server's costume list to a string-keyed dictionary.
 */
using System.Collections.Generic;

namespace Rebirth1.Manager
{
    /// <summary>
    /// 装備中のコスチュームの情報
    /// </summary>
    public class CostumeStatus
    {
        /// <summary>
        /// サーバーのコスチュームリストからコスチューム情報を作る
        /// </summary>
        public static List<Dictionary<string, object>> createCostumeData(List<object> costumeList)
        {
            List<Dictionary<string, object>> result = new List<Dictionary<string, object>>();
            foreach (object costume in costumeList)
            {
                // An element of another type throws InvalidCastException; a null element is added
                // as null.
                result.Add((Dictionary<string, object>)costume);
            }
            return result;
        }
    }
}
