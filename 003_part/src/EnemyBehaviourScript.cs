using UnityEngine;

public class EnemyBehaviourScript : MonoBehaviour
{
    public Animator anim;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    void FixedUpdate()
    {
        // Raised on each fixed step, independent of frame rate. anim must be assigned in the
        // Inspector.
        anim.SetTrigger("Walk");
    }
}
