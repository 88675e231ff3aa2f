// Stand-in for the CTrailRenderer trail component (a renderer plug-in): the game only finds it and switches it off.
using UnityEngine;

public class CTrailRenderer : MonoBehaviour
{
}
