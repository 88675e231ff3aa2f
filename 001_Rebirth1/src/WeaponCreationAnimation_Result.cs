/*
 * Shows the result of making a weapon: createObject loads the prefab from Resources, fills in the
 * weapon's name, shows either the success or the great-success object and starts a coroutine on
 * the new node. After playSecond seconds that coroutine calls onEnd and destroys the object, so
 * callers must not keep using the returned GameObject.
 */
using System;
using System.Collections;
using UnityEngine;
using Rebirth1.Model;

/// <summary>
/// 武器作成の結果の演出: 作った武器の名前と, 成功か大成功かを見せ, 再生し終えたら呼び出し元に知らせて消える.
/// </summary>
public class WeaponCreationAnimation_Result : MyMonoBehaviour
{
	private const string PREFAB_PATH = "UI/Prefab/Weapon/WeaponCreationAnimation_Result";

	[SerializeField]
	private UILabel weaponName;
	[SerializeField]
	private GameObject success;
	[SerializeField]
	private GameObject greatSuccess;
	/// <summary>
	/// Seconds the animation plays.
	/// </summary>
	[SerializeField]
	private float playSecond = 2f;

	public static GameObject createObject(Weapon weapon, bool isGreatSuccess, Action onEnd)
	{
		GameObject obj = (GameObject)GameObject.Instantiate(Resources.Load<GameObject>(PREFAB_PATH));
		WeaponCreationAnimation_Result node = obj.GetComponent<WeaponCreationAnimation_Result>();
		node.weaponName.text = weapon.Name;
		node.success.SetActive(!isGreatSuccess);
		node.greatSuccess.SetActive(isGreatSuccess);
		// The coroutine runs on the node itself, so destroying the object early also stops it and
		// onEnd is never called.
		node.StartCoroutine(node.play(onEnd));
		return obj;
	}

	private IEnumerator play(Action onEnd)
	{
		yield return new WaitForSeconds(playSecond);
		onEnd();
		Destroy(gameObject);
	}
}
