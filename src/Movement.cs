using UnityEngine;

/// <summary>
/// The hero's controller: walks on the XZ plane by the scene's joystick, faces the way it walks
/// and sets the run and idle animations. The cast methods serve the mage's attack and skill
/// buttons.
/// </summary>
public class Movement : MonoBehaviour
{
    // MageZauberkugel tells the casts apart by clone name, so these prefabs must be named
    // ZauberkugelMage1 and Fireball_Parent; the blizzard prefab holds MageBlizzard.
    public GameObject zauberkugel;
    public GameObject fireball;
    public GameObject blizzard;
    private const float speed = 6f;

    private VirtualJoystick joystick;
    private Animator anim;

    void Start()
    {
        joystick = GameObject.Find("Joystick").GetComponent<VirtualJoystick>();
        anim = GetComponent<Animator>();
    }

    void Update()
    {
        Vector3 direction = joystick.InputDirection;
        bool moving = direction.sqrMagnitude > 0f;
        if (moving)
        {
            // MoveSpeed counts in percent on top of the base speed.
            transform.position += direction * speed * (1 + GameInformation.MoveSpeed / 100f) * Time.deltaTime;
            transform.LookAt(transform.position + direction);
        }
        anim.SetBool("runBool", moving);
        anim.SetBool("idleBool", !moving);
    }

    public void castBolt()
    {
        Instantiate(zauberkugel, transform.position, transform.rotation);
    }

    public void castFireball()
    {
        Instantiate(fireball, transform.position, transform.rotation);
    }

    public void castBlizzard()
    {
        Instantiate(blizzard, transform.position, transform.rotation);
    }
}
