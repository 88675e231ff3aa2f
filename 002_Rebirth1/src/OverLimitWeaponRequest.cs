using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class OverLimitWeaponRequest : ContainerHttpRequest
{

    /// <summary>
    /// Both ids are posted as given: the weapon being raised first, then the material weapon.
    /// Neither is checked here.
    /// </summary>
    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, string overLimitWeaponId, string materialWeaponId)
    {

        var request = new OverLimitWeaponRequest();
        request.addPostData("overLimitWeaponId", overLimitWeaponId);
        request.addPostData("materialWeaponId", materialWeaponId);

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(string overLimitWeaponId, string materialWeaponId, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), overLimitWeaponId, materialWeaponId);
    }
}
