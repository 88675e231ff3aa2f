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

        public static ConfigManager getInstance()
        {
            return instance;
        }

        public void setConfig(Config config)
        {
            this.config = config;
        }
    }
}
