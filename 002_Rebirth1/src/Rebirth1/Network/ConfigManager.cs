using System.Collections.Generic;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// サーバーから取得した設定を持つ
    /// </summary>
    public class ConfigManager
    {
        private static ConfigManager instance = new ConfigManager();

        private Config config;
        private Dictionary<string, string> values = new Dictionary<string, string>();

        public static ConfigManager getInstance()
        {
            return instance;
        }

        public void setConfig(Config config)
        {
            this.config = config;
        }

        /// <summary>
        /// The server's settings that the screens depend on, by key.
        /// </summary>
        public void setValues(List<Config> list)
        {
            foreach (Config item in list)
            {
                values[item.Key] = item.Value;
            }
        }

        /// <summary>
        /// Whether the server has set the key (a value other than empty or "0").
        /// </summary>
        public bool getValue(string key)
        {
            string value;
            return values.TryGetValue(key, out value) && value != "" && value != "0";
        }
    }
}
