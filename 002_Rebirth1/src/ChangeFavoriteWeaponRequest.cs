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
}
