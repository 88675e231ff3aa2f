using UnityEngine;
using UnityLibs;

/// <summary>
/// Screen-wide filter object. It is hidden at start, and clicks on this object go to onClickEvent.
/// </summary>
public class GlobalFilter : UniqueComponent<GlobalFilter>
{
	[SerializeField]
	private GameObject filter;

    [SerializeField]
    private UISprite spriteGlay;

	protected override void initialize()
	{
		this.filter.SetActive(false);

		NGUIUtils.setButtonEvent(base.gameObject, this, "onClickEvent");
	}
    /// <summary>
    /// When enableSprite is false, the filter stays shown but its gray sprite is hidden.
    /// </summary>
    public void show(bool enableSprite = true)
    {
		this.filter.SetActive(true);
        this.spriteGlay.gameObject.SetActive(enableSprite);
    }

	public void hide()
	{
		this.filter.SetActive(false);
	}
}
