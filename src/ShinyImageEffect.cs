using UnityEngine;
using UnityEngine.UI;   //using libary

/// <summary>
/// Pulses the Outline's grey between about 0.5 and 0.93 at fixed alpha 0.5. It steps 0.01 per
/// frame, so the pulse speed follows the frame rate.
/// </summary>
public class ShinyImageEffect : MonoBehaviour
{

    private Outline outline;    //target
    private float xr, xg, xb, xa; //colors
    private bool brightening;

    // Use this for initialization
    void Start()
    {
        brightening = false;
        xr = .8f; xg = .8f; xb = .8f; xa = .5f;
        //set target
        outline = gameObject.GetComponent<Outline>();
    }

    // Update is called once per frame
    void Update()
    {
        changeColor();
    }

    /*
    Changes color of image;
    Sets self with color to target;
    Sets target with new color;
    Checks whether maximal or minimal color was reached;
    */
    void changeColor()
    {
        // The colour is applied before stepping, so each frame shows the previous frame's value.
        outline.effectColor = new Color(xr, xg, xb, xa);

        if (xr > .5f && !brightening)
        {
            xr -= .01f;
            xg -= .01f;
            xb -= .01f;
        }

        if (xr < .51f)
        {
            brightening = true;
        }

        if (xr < .93f && brightening)
        {
            xr += .01f;
            xg += .01f;
            xb += .01f;
        }

        if (xr > .92f)
        {
            brightening = false;
        }
    }
}
