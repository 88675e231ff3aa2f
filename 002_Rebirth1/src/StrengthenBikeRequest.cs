using UnityEngine;
using UnityLibs.Network;

public class StrengthenBikeRequest : ContainerHttpRequest
{
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string userBikeId)
    {
        var request = new StrengthenBikeRequest();
        request.addPostData("userBikeId", userBikeId);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    public void StealthBike(string userBikeId)
    {
        addPostData("userBikeId", userBikeId);
    }

    /// <summary>
    /// The material id of each slot, in slot order; an empty slot goes as null.
    /// </summary>
    public void StealthMaterials(System.Collections.Generic.List<GameObject> materials)
    {
        System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
        foreach (GameObject material in materials)
        {
            ids.Add(material == null ? null : material.GetComponent<UI_BikeStrengthenMaterialItem>().ItemId);
        }
        addPostData("materials", ids);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Bike strengthenBike, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), strengthenBike.Id);
    }
}
