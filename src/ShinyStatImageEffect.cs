using UnityEngine;
using UnityEngine.UI;   //using libary

/// <summary>
/// Same pulse as ShinyImageEffect, but driven only while stat points remain.
/// </summary>
public class ShinyStatImageEffect : MonoBehaviour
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
        // At zero stat points the outline stops pulsing and keeps whatever shade it last had.
        if (GameInformation.PlayerStatPoint > 0)
        {
            changeColor();
        }
    }

    /*
    Changes color of image;
    Sets self with color to target;
    Sets target with new color;
    Checks whether maximal or minimal color was reached;
    */
    void changeColor()
    {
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
