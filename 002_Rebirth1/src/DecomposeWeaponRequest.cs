using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class DecomposeWeaponRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, Weapon weapon)
    {

        var request = new DecomposeWeaponRequest();
        // weapon must not be null; only its Id is posted, as "targetWeaponId".
        request.addPostData("targetWeaponId", weapon.Id);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Weapon weapon, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), weapon);
    }
}
