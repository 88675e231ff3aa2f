using UnityEngine;

/// <summary>
/// Adds no members, so it behaves exactly as MenuContents, including the virtual onEnter and
/// onLeave.
/// </summary>
public class GridMenuContents : MenuContents
{
}
