/*
 * An empty component class that adds no behaviour to its object.
 */
using UnityEngine;


public class Paddle1Controller : MonoBehaviour
{

}
