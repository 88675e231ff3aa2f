using UnityEngine;

/// <summary>
/// Row type with no fields or behaviour of its own.
/// </summary>
public class UI_DummyItem : MyMonoBehaviour
{
    public UI_DummyItem ()
    {
    }
}
