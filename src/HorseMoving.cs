/*
 * Holds a bird's two direction flags; Program reads right to report the heading.
 */
using UnityEngine;

public class HorseMoving : MonoBehaviour
{
    public bool right;
    public bool left;
}
