using UnityEngine;
using UnityLibs.Network;

public class StrengthenWeaponRequest : ContainerHttpRequest
{

    /// <summary>
    /// Posts the user-owned weapon id under "userWeaponId" as given.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string userWeaponId)
    {

        var request = new StrengthenWeaponRequest();
        request.addPostData("userWeaponId", userWeaponId);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Weapon strengthenWeapon, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), strengthenWeapon.Id);
    }
}
