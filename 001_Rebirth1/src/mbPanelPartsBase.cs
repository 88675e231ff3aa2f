/*
 * Base class for result row parts, sharing the gauge setter and the 224 by 16 gauge bar size.
 */
using UnityEngine;

public class mbPanelPartsBase : MonoBehaviour
{
	// ゲージの基本
	public void setExpGauge(GameObject gauge, GameObject bg, float r) { }
	public const float BAR_W = 224.0f;
	public const float BAR_H = 16.0f;
}
