using UnityEngine;
using UnityLibs.Network;

public class ChangeFavoriteWeaponRequest : ContainerHttpRequest
{

    /// <summary>
    /// Posts the weapon id as "targetWeaponId". CipherHttpRequest adds "appVer" and encrypts the
    /// whole payload.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string targetWeaponId)
    {
        var request = new ChangeFavoriteWeaponRequest();
        request.addPostData("targetWeaponId", targetWeaponId);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.Weapon targetWeapon, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), targetWeapon.Id);
    }
}
