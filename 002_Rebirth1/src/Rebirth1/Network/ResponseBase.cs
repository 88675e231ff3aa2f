using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityLibs.Network;

namespace Rebirth1.Network
{
    /// <summary>
    /// Responseの基底クラス
    /// </summary>
    public abstract class ResponseBase
    {
        /// <summary>
        /// レスポンス正常時処理
        /// </summary>
        /// <param name="complete">コールバック</param>
        /// <param name="field">レスポンスデータ分割用オブジェクト</param>
        /// <param name="response">レスポンス型へのパース済みデータ</param>
        public abstract void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response);
        
        /// <summary>
        /// Protected, so only subclasses are created; each decides in success what to update before
        /// calling complete.
        /// </summary>
        protected ResponseBase()
        {
        }
        
        /// <summary>
        /// レスポンス異常時処理
        /// </summary>
        /// <param name="complete">コールバック</param>
        /// <param name="errorCode">エラーコード</param>
        public virtual void error(HttpRequestCompleteCallback complete, int errorCode)
        {
            // Errors reach the callback as the code's decimal text, e.g. 1001 as "1001", while
            // every success passes null, so null means success.
            complete(errorCode.ToString());
        }

        /// <summary>
        /// 最後に生成したレスポンス
        /// </summary>
        public static ResponseBase Instance { private set; get; }

        /// <summary>
        /// レスポンスを受け取ったクライアントの情報
        /// </summary>
        public ClientInfo Client { private set; get; }

        /// <summary>
        /// クライアント情報
        /// </summary>
        public class ClientInfo
        {
            public ClientInfo(string version)
            {
                this.Version = version;
            }

            /// <summary>
            /// アプリのバージョン
            /// </summary>
            public string Version { private set; get; }
        }

        /// <summary>
        /// リスナーに対応するレスポンス(XxxListener → XxxResponse)を生成し、
        /// 受信データの値を同じ名前のプロパティ(またはフィールド)に設定する
        /// </summary>
        /// <param name="listener">通知先リスナー</param>
        /// <param name="time">サーバー時刻</param>
        /// <param name="result">受信データ</param>
        public static ResponseBase Create(DefaultRequestListener listener, string time, Dictionary<string, object> result)
        {
            Type type = Type.GetType(typeof(ResponseBase).Namespace + "." + listener.GetType().Name.Replace("Listener", "Response"));
            gv.Instance.Now = new gv.TimeNow(time);
            Instance = (ResponseBase)createObject(type, result);
            Instance.Client = new ClientInfo(HttpClient.APP_VERSION);
            return Instance;
        }

        /// <summary>
        /// 受信データからオブジェクトを生成する
        /// 引数なしのコンストラクタが無いクラスは受信データを受け取るコンストラクタで生成する
        /// </summary>
        private static object createObject(Type type, Dictionary<string, object> data)
        {
            if (type.GetConstructor(Type.EmptyTypes) == null)
            {
                return Activator.CreateInstance(type, data);
            }
            object obj = Activator.CreateInstance(type);
            bind(obj, data);
            return obj;
        }

        /// <summary>
        /// 受信データの値を同じ名前の公開プロパティ(またはフィールド)に設定する
        /// </summary>
        protected static void bind(object obj, Dictionary<string, object> data)
        {
            Type type = obj.GetType();
            foreach (KeyValuePair<string, object> pair in data)
            {
                PropertyInfo property = type.GetProperty(pair.Key, BindingFlags.Public | BindingFlags.Instance);
                if (property != null && property.CanWrite)
                {
                    property.SetValue(obj, convert(pair.Value, property.PropertyType), null);
                    continue;
                }
                FieldInfo field = type.GetField(pair.Key, BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    field.SetValue(obj, convert(pair.Value, field.FieldType));
                }
            }
        }

        /// <summary>
        /// 受信データの値(辞書、リスト、long、double、bool、文字列)を指定の型に変換する
        /// </summary>
        internal static object convert(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            List<object> list = value as List<object>;
            if (list != null)
            {
                if (type.IsArray)
                {
                    Array array = Array.CreateInstance(type.GetElementType(), list.Count);
                    for (int i = 0; i < list.Count; i++)
                    {
                        array.SetValue(convert(list[i], type.GetElementType()), i);
                    }
                    return array;
                }
                if (!typeof(IList).IsAssignableFrom(type))
                {
                    return Activator.CreateInstance(type, list);
                }
                IList items = (IList)Activator.CreateInstance(type);
                Type itemType = type.IsGenericType ? type.GetGenericArguments()[0] : typeof(object);
                foreach (object item in list)
                {
                    items.Add(convert(item, itemType));
                }
                return items;
            }
            Dictionary<string, object> dic = value as Dictionary<string, object>;
            if (dic != null)
            {
                if (typeof(IDictionary).IsAssignableFrom(type))
                {
                    IDictionary map = (IDictionary)Activator.CreateInstance(type);
                    foreach (KeyValuePair<string, object> pair in dic)
                    {
                        map[pair.Key] = convert(pair.Value, type.GetGenericArguments()[1]);
                    }
                    return map;
                }
                return createObject(type, dic);
            }
            return Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
        }
    }
}
