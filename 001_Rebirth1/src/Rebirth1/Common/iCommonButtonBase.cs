/*
 * Lets callers give a common button its tap callback and text object.
 */
using UnityEngine;

namespace Rebirth1.Common
{
	// 共通ボタン (mbCommonButton, mbCommonTab).
	public interface iCommonButtonBase
	{
		void setTapCB(cCommonButtonBase.dTapCB cb);
		void setText(GameObject text);
	}
}
