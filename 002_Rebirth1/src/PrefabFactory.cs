using UnityEngine;

/// <summary>
/// Has no members, and nothing here creates prefabs.
/// </summary>
public class PrefabFactory{}
