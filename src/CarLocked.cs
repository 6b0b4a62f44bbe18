/*
 * A component that holds only a car index.
 */
using UnityEngine;

public class CarLocked : MonoBehaviour
{
    public int carIndex;
}
