/*
 * Drives a shark's animation clips and its vertical movement from the ETCInput Vertical and
 * Horizontal axes and two button flags. The four button methods set or clear the flags. Update
 * moves the transform and plays the up or down clip while a flag is set, and LateUpdate chooses
 * swim or turn clips from the axes only when neither flag is set.
 */
using UnityEngine;

public class CharacterAnimation : MonoBehaviour
{
    private CharacterController cc;
    private Animation anim;

    private bool upButtonClick;
    private bool downButtonClick;
    public float upDownSpeed;
    private float rotat;
    void Start()
    {
        // The Animation is looked up once on this object or its children, and every later clip
        // lookup by name goes through it.
        anim = GetComponentInChildren<Animation>();

    }
    /// <summary>
    /// Runs after Update each frame; while the up or down button is held it leaves their clips
    /// playing. Turn clips play only when Vertical is zero.
    /// </summary>
    void LateUpdate()
    {
        if (upButtonClick || downButtonClick)
        {
            return;
        }

        if (ETCInput.GetAxis("Vertical") != 0)
        {
            anim["PA_SharkSwimClip"].speed = 3;
            anim.CrossFade("PA_SharkSwimClip");
        }

        if (ETCInput.GetAxis("Vertical") == 0 && ETCInput.GetAxis("Horizontal") == 0)
        {
            // With no axis input the same swim clip keeps playing, slowed from 3 to normal speed.
            anim["PA_SharkSwimClip"].speed = 1;
            anim.CrossFade("PA_SharkSwimClip");
        }
        if (ETCInput.GetAxis("Vertical") == 0 && ETCInput.GetAxis("Horizontal")>0)
        {

            anim.CrossFade("PA_SharkSwimRightClip");
        }
        if (ETCInput.GetAxis("Vertical") == 0 && ETCInput.GetAxis("Horizontal") < 0)
        {

            anim.CrossFade("PA_SharkSwimLeftClip");
        }
    }

    void Update()
    {
        if (upButtonClick)
        {
            // The upward rise is capped at a y of 99.66; at or above that height the else branch
            // eases y back toward 99.66 and does not play the up clip.
            if (transform.position.y < 99.66)
            {
                
                anim["PA_SharkSwimUpClip"].speed = 3;
                anim.CrossFade("PA_SharkSwimUpClip");
                Vector3 destination = gameObject.transform.position;
                destination.y += this.upDownSpeed;

                // With t = deltaTime * 2 each frame moves a fraction of upDownSpeed: upDownSpeed 5
                // at deltaTime 0.02 gives t 0.04, so y rises 0.2.
                Vector3 newPosition = Vector3.LerpUnclamped(gameObject.transform.position, destination, Time.deltaTime * 2);
                gameObject.transform.position = newPosition;
            }
            else
            {
                
                Vector3 destination = gameObject.transform.position;
                destination.y = 99.66f;

                Vector3 newPosition = Vector3.LerpUnclamped(gameObject.transform.position, destination, Time.deltaTime * 2);
                gameObject.transform.position = newPosition;
            }
        }
            if (downButtonClick)
        {
            Debug.Log("ButtondownClicked");
            anim["PA_SharkSwimDownClip"].speed = 3;
            anim.CrossFade("PA_SharkSwimDownClip");
            Vector3 destination = gameObject.transform.position;
            destination.y -= this.upDownSpeed;


            Vector3 newPosition = Vector3.LerpUnclamped(gameObject.transform.position, destination, Time.deltaTime * 2);
            gameObject.transform.position = newPosition;

        }

    }


    /// <summary>
    /// Each Down call sets its flag, and the flag stays true until the matching Up call clears it.
    /// </summary>
    public void UpButtonDown()
    {
        upButtonClick = true;
    }
    public void DownButtonDown()
    {
        downButtonClick = true;

    }
    public void UpButtonUp()
    {
        upButtonClick = false;
    }
    public void DownButtonUp()
    {
        downButtonClick = false;
    }

}
