/*
 * Plays the normal settings sound on entry and does nothing else.
 */
using UnityEngine;

using Rebirth1;
using Rebirth1.Model;
using Rebirth1.Sys;

public class UI_Custom_Costume_View : MenuContents
{
    [SerializeField]
    private UISprite icon;
    [SerializeField]
    private UILabel name;

    public override void onEnter(CompleteEventHandler handler)
    {
        cSe.PlayOneShot(eSeId.DECIDE);
    }
}
