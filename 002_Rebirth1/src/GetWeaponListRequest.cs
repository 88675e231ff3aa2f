/*
 * Three send overloads share one result type, List<Weapon>. They differ only in the post field
 * they add: none, listType, or userWeaponId.
 */
using System.Collections.Generic;
using UnityLibs.Network;
using Rebirth1.Model;

/// <summary>
/// RequestHelperから送るリクエスト(結果はレスポンスの"Result")
/// </summary>
public class GetWeaponListRequest : ContainerHttpRequest
{
    /// <summary>
    /// The argument's type picks the overload. An int literal posts listType, a string posts
    /// userWeaponId, and no argument posts nothing.
    /// </summary>
    public void send(System.Action<List<Weapon>> success, System.Action<int, string, string> failed)
    {
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }

    /// <summary>
    /// listType 2: the weapons that can be spent as material (neither equipped nor protected).
    /// </summary>
    public void send(int listType, System.Action<List<Weapon>> success, System.Action<int, string, string> failed)
    {
        addPostData("listType", listType);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }

    /// <summary>
    /// The weapon id goes under userWeaponId, the same key GetWeaponRequest uses, yet this overload
    /// still expects a list.
    /// </summary>
    public void send(string weaponId, System.Action<List<Weapon>> success, System.Action<int, string, string> failed)
    {
        addPostData("userWeaponId", weaponId);
        Rebirth1.Network.CipherHttpRequest.send(this, Rebirth1.Network.RequestHelperListener.Create(success, failed));
    }
}
