using UnityEngine;
using Rebirth1.Model;
using Rebirth1.Network;
using CreamyNetwork;

/// <summary>
/// Row of the language select list showing one language name.
/// </summary>
public class UI_OtherLanguageItem : MyMonoBehaviour {

    [SerializeField] UILabel language;

    public void onClick()
    {
        GameSetting.LocalizationLanguage = language.text;
    }
}
