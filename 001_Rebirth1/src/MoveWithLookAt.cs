using UnityEngine;

/// <summary>
/// 注視点を見ながら動くカメラ.
/// </summary>
public class MoveWithLookAt : MonoBehaviour
{
}
