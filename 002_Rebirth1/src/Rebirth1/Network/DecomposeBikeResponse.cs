/*
 * Adds the materials gained by taking a bike apart to data on the device. success passes Materials
 * to ServerData.Instance.addUserMaterialItem only when the list is non-null and has at least one
 * entry, so a null or empty list skips the store entirely. In every case completion is reported
 * with a null error.
 */
using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// バイク分解のレスポンス
    /// </summary>
    public class DecomposeBikeResponse : ResponseBase
    {
        private List<Item> _materials;

        public DecomposeBikeResponse()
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
