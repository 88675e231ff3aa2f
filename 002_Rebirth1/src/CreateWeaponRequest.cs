using UnityEngine;
using UnityLibs.Network;
using Rebirth1.Model;

public class CreateWeaponRequest : ContainerHttpRequest
{

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, UnlockWeapon weapon)
    {

        var request = new CreateWeaponRequest();
        // The key names are the wire names: Id goes out as "defWeaponId" and Constitutions as
        // "cons".
        request.addPostData("defWeaponId", weapon.Id);
        request.addPostData("cost", weapon.Cost);
        request.addPostData("cons", weapon.Constitutions.ToArray());

        Rebirth1.Network.CipherHttpRequest.send(request, target);
    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(Rebirth1.Model.UnlockWeapon weapon, System.Action<Rebirth1.Model.Weapon> success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), weapon);
    }
}
