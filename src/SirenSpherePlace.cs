using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds candidate spawn points: Awake collects and hides every direct child, and GetRandomPlace
/// returns the position of one of them.
/// </summary>
public class SirenSpherePlace : MonoBehaviour
{
    public List<Transform> places = new List<Transform>();

    void Awake()
    {
        foreach (Transform child in transform)
        {
            places.Add(child);
            child.gameObject.SetActive(false);
        }
    }

    public Vector3 GetRandomPlace()
    {
        // The integer Range excludes its upper bound, so results run from 0 to Count - 1.
        int randomNum = Random.Range(0, places.Count);
        Transform place = places[randomNum];
        return place.position;
    }
}
