/*
 * Posts the given id under the key userWeaponId and sends. success receives a single Weapon rather
 * than a list.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetWeaponRequest : ContainerHttpRequest
{
    public void send(string id, System.Action<Weapon> success, System.Action<int, string, string> failed)
    {
        addPostData("userWeaponId", id);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
