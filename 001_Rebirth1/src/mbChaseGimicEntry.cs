using UnityEngine;

/// <summary>
/// ギミックの出現
/// </summary>
public class mbChaseGimicEntry : MonoBehaviour
{
}
