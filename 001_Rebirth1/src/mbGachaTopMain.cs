/*
 * mbGachaTopMain is a MonoBehaviour with Start, Update and OnGUI, inside a movement-test region.
 */
using UnityEngine;

#region Gachaメインメニュー移動テスト用.

public class mbGachaTopMain : MonoBehaviour
{
	void Start()
    {}

	void Update ()
	{}

	void OnGUI()
	{}
}

#endregion
