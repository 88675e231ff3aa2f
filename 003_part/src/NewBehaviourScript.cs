using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
    public Animator anim;

    // Start is called before the first frame update
    void Start()
    {

    }

    void FixedUpdate()
    {
        // Set every physics step, so Walk is raised again right after the Animator consumes it. A
        // null anim throws here on each step.
        anim.SetTrigger("Walk");
    }
}
