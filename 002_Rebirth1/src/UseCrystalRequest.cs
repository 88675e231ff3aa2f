using UnityEngine;
using UnityLibs.Network;
using GameEnum;

public class UseCrystalRequest : ContainerHttpRequest
{
    /// <summary>
    /// What the crystals are used for, as the shop box fills it in.
    /// </summary>
    public Rebirth1.Main.Shop.UsageInfo usage;

    public static void send(Rebirth1.Network.DefaultHttpRequest.IEventListener target, Shop purpose)
    {

        var request = new UseCrystalRequest();
        // Shop is sent as its int value, so renumbering the enum changes the request.
        request.addPostData("purpose", (int)purpose);
        Rebirth1.Network.CipherHttpRequest.send(request, target);

    }

    /// <summary>
    /// RequestHelperからの送信(結果は成功・失敗のデリゲートへ)
    /// </summary>
    public void send(GameEnum.Shop purpose, System.Action success, System.Action<int, string, string> failed)
    {
        send(Rebirth1.Network.RequestHelperListener.Create(success, failed), purpose);
    }

    /// <summary>
    /// RequestHelper.createDefaultTableから呼ばれる。クリスタル消費は端末にテーブルを持たないので作るものは無い
    /// </summary>
    public static void create()
    {
    }

    /// <summary>
    /// RequestHelper.truncateDefaultTableから呼ばれる。消すテーブルも無い
    /// </summary>
    public static void truncate()
    {
    }
}
