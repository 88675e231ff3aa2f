using UnityEngine;
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

public class SellMaterialRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, List<SellMaterial> sellMaterials)
    {

        var request = new SellMaterialRequest();

        var possessions = new List<Dictionary<string, object>>();

        // One entry per item, with the Count set on SellMaterial. An empty list still posts an
        // empty "possessions" array.
        foreach (var material in sellMaterials)
        {
            var data = new Dictionary<string, object>();
            data.Add("possessionId", material.Id);
            data.Add("count", material.Count);// 所持数
            possessions.Add(data);
        }

        request.addPostData("possessions", possessions);// 複数売却ケース

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// Input row for SellMaterialRequest. Id and Count are 0 until the caller sets them.
    /// </summary>
    public class SellMaterial
    {

        private long id = 0;
        private long count = 0;

        public long Id { set { this.id = value; } get { return this.id; } }
        public long Count { set { this.count = value; } get { return this.count; } }
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(List<SellMaterial> sellMaterials, System.Action<int> success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), sellMaterials);
    }
}
