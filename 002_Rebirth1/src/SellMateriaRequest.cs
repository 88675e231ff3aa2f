using UnityEngine;
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// マテリア売却（複数）
/// </summary>
public class SellMateriaRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, List<Materia> sellMateriaList)
    {

        var request = new SellMateriaRequest();
        var materias = new List<Dictionary<string, object>>();

        // 複数売却データ作成
        foreach (var materia in sellMateriaList)
        {
            var data = new Dictionary<string, object>();
            data.Add("userMateriaId", materia.Id);
            data.Add("count", materia.HasCount);// 所持数
            materias.Add(data);
        }

        request.addPostData("materias", materias);// 複数売却ケース

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(List<Rebirth1.Model.Materia> sellMateriaList, System.Action<int> success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), sellMateriaList);
    }
}
