using Rebirth1.GM;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityLibs;
using Rebirth1.Network;
using Rebirth1.Model;

/// <summary>
/// Result effect for a weapon evolution. It shows the base, added and evolved weapon icons, then
/// lights one success or great-success object picked by rarity.
/// </summary>
public class DirectionEvolutionWeapon : MonoBehaviour
{
    [SerializeField]
    private GameObject[] success;

    [SerializeField]
    private GameObject[] greatSuccess;

    [SerializeField]
    private GameObject baseWeaponParent;

    [SerializeField]
    private GameObject addWeaponParent;

    [SerializeField]
    private GameObject evolveWeaponParent;

    /// <summary>
    /// StartCoroutine runs each coroutine up to its first yield before returning. So the base and
    /// add icons exist, and the evolve icon is placed, when this method ends.
    /// </summary>
    private void setData(Weapon baseWeapon, Weapon addWeapon, OverLimitWeaponResponse response)
    {
        StartCoroutine(this.IE_create_base(baseWeapon));

        StartCoroutine(this.IE_create_add(addWeapon));

        StartCoroutine(this.IE_create_evolve(response.OverLimitWeapon, addWeapon, UICommon.PreCompositionResult.IsGrweatSuccessWeapon));
    }

    private IEnumerator IE_create_base(Weapon data)
    {
        GameObject go = NGUITools.AddChild(this.baseWeaponParent, Resources.Load<GameObject>(WeaponData.getPrefabName(data.Id)));

        CommonWeaponIcon icon = go.GetComponent<CommonWeaponIcon>();
        icon.Data = new CommonWeaponIcon.CommonWeaponData(data.Id, data.Level, data.OverLimitLevel);
        yield return 0;
    }

    private IEnumerator IE_create_add(Weapon data)
    {
        GameObject go = NGUITools.AddChild(this.addWeaponParent, Resources.Load<GameObject>(WeaponData.getPrefabName(data.Id)));

        CommonWeaponIcon icon = go.GetComponent<CommonWeaponIcon>();
        icon.Data = new CommonWeaponIcon.CommonWeaponData(data.Id, data.Level, data.OverLimitLevel);
        yield return 0;
    }

    private IEnumerator IE_create_evolve(Weapon data, Weapon addWeaponData, bool isChange)
    {
        GameObject go = NGUITools.AddChild(this.evolveWeaponParent, Resources.Load<GameObject>(WeaponData.getPrefabName(data.Id)));
        CommonWeaponIcon icon = go.GetComponent<CommonWeaponIcon>();
        icon.Data = new CommonWeaponIcon.CommonWeaponData(data.Id);

        Transform t = icon.transform;
        t.localPosition = Vector3.zero;

        // The icon grows from 0.6 toward 1 in 0.02 steps, one step per frame, over about 50
        // frames. For example, f = 0.5 gives a scale of 0.4 * 0.5 + 0.6 = 0.8.
        float val = 0.6f;
        for (float f = 0f; f < 1f; f += 0.02f)
        {
            t.localScale = new Vector3((1f - val) * f + val, (1f - val) * f + val, 1.0f);
            yield return 0;
        }
        // The float steps stop just short of 1, so the scale is snapped to exactly 1 here.
        t.localScale = Vector3.one;

        CommonRarityStar star = t.GetComponent<CommonRarityStar>();
        // A great success (isChange) shows one star more than the weapon's rarity (one star for
        // the lowest).
        star.setStar((int)data.Rarity + 1 + (isChange ? 1 : 0), true);

        // data.Rarity is 0-based: it must be below the array length, or this throws.
        this.success[(int)data.Rarity].gameObject.SetActive(!isChange);
        this.greatSuccess[(int)data.Rarity].gameObject.SetActive(isChange);

        yield return 0;
    }

    /// <summary>
    /// Hides every result object first, so only the one chosen in IE_create_evolve is visible.
    /// </summary>
    private void Awake()
    {
        this.setActive(false);
    }

    private void setActive(bool f)
    {
        GameObject[] array = this.success;
        for (int i = 0; i < array.Length; i++)
        {
            GameObject gameObject = array[i];
            gameObject.gameObject.SetActive(f);
        }
        GameObject[] array2 = this.greatSuccess;
        for (int i = 0; i < array2.Length; i++)
        {
            GameObject gameObject2 = array2[i];
            gameObject2.gameObject.SetActive(f);
        }
    }
}
