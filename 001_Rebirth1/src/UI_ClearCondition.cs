/*
 * Shows one clear condition. A static create takes a parent, a ClearCondition, its index and an
 * optional UIAtlas. The number, condition and icon objects are bound in the inspector.
 */
using Rebirth1.Model;
using UnityEngine;


/// <summary>
/// クリア条件のUIを扱います.
/// </summary>
public class UI_ClearCondition : MyMonoBehaviour {

    #region Inspect Field

    /// <summary>
    /// 値を入れます.
    /// </summary>
    [SerializeField]
    private GameObject ClearConditionNumber = null;

    [SerializeField]
    private GameObject ClearCondition = null;    

    [SerializeField]
    private GameObject Icon = null;

	#endregion Inspect Field
	
    /// <summary>
    /// atlas defaults to null, so callers may leave it out; index is a long.
    /// </summary>
    public static void create(GameObject parent, ClearCondition condition, long index, UIAtlas atlas = null) {
        UI_ClearCondition node = NGUITools.AddChild( parent, Resources.Load<GameObject>( Constants.ResourcePath.UI_CLEAR_CONDITION_PREFAB ) ).GetComponent<UI_ClearCondition>();
        TextUtil.setLabelText( node.ClearConditionNumber, index.ToString() );
        TextUtil.setLabelText( node.ClearCondition, condition.TargetName + " x" + condition.NeedValue );
        UISprite icon = node.Icon.GetComponent<UISprite>();
        if( icon != null && atlas != null ) {
            icon.atlas = atlas;
        }
    }
}
