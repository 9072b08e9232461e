/*
 * Keeps the first instance as a static handle so other code can call play, which runs UpAnimation
 * on the Animation fetched in Start.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
    public static NewBehaviourScript instance;
    public Animation anim;
    public Animator myanim;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }
    void Start()
    {

        anim = GetComponent<Animation>();

    }

    void Update()
    {

    }

    public void play()
    {
        anim.Play("UpAnimation");
    }

}
