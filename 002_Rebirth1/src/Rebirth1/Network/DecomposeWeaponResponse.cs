/*
 * Handles the result of taking a weapon apart. A non-empty Materials list goes to
 * ServerData.Instance.addUserMaterialItem, a null or empty one is skipped, and completion is then
 * reported with a null error. GreatSuccessProb is write-only and is kept on this object alone,
 * because success does not pass it on.
 */
using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// 武器分解のレスポンス
    /// </summary>
    public class DecomposeWeaponResponse : ResponseBase
    {
        private List<Item> _materials;
        private int _greatSuccessProb;

        public DecomposeWeaponResponse()
        {
        }

        /// <summary>
        /// 分解で得た素材
        /// </summary>
        public List<Item> Materials
        {
            get
            {
                return _materials;
            }
            set
            {
                _materials = value;
            }
        }

        /// <summary>
        /// 次の合成の大成功確率
        /// </summary>
        public int GreatSuccessProb
        {
            set
            {
                _greatSuccessProb = value;
            }
        }

        /// <summary>
        /// This is the only way to read GreatSuccessProb back; it stays 0 if the setter was never
        /// called.
        /// </summary>
        public int getGreatSuccessProb()
        {
            return _greatSuccessProb;
        }

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            if (_materials != null && _materials.Count > 0)
            {
                ServerData.Instance.addUserMaterialItem(_materials);
            }

            complete(null);
        }
    }
}
