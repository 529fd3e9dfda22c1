/*
 * Component holding a rock's shadow object, which the tests check lies beneath that rock.
 */
using UnityEngine;

public class CollisionEvents : MonoBehaviour
{
    public GameObject shadow;
}
