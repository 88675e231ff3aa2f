/*
 * Applies a materia protection change on the device. success passes the materia stored through the
 * write-only Result to ServerData.Instance.updateMateria, then reports completion with a null
 * error. The raw response is not read, so Result must be set beforehand.
 */
using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// マテリア保護変更のレスポンス
    /// </summary>
    public class ChangeProtectedMateriaResponse : ResponseBase
    {
        private Materia _materia;

        public ChangeProtectedMateriaResponse()
        {
        }

        /// <summary>
        /// 変更後のマテリア
        /// </summary>
        public Materia Result
        {
            set
            {
                _materia = value;
            }
        }

        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            ServerData.Instance.updateMateria(_materia);

            complete(null);
        }
    }
}
