// Stand-in for the path-follower asset's splineMove (not on a package registry): moves its object
// from waypoint to waypoint at a speed, round and round; Pause stops it and Resume goes on.
using UnityEngine;

namespace SWS;

public class splineMove : MonoBehaviour
{
    public Vector3[] waypoints;
    public float speed;

    int next;
    bool paused;

    void Update()
    {
        if (paused || waypoints.Length == 0)
            return;
        Vector3 toNext = waypoints[next] - transform.position;
        float step = speed * Time.deltaTime;
        if (toNext.magnitude <= step)
        {
            transform.position = waypoints[next];
            next = (next + 1) % waypoints.Length;
        }
        else
        {
            transform.position = transform.position + toNext.normalized * step;
        }
    }

    /// <summary>
    /// Stops for the given seconds, or until Resume when it is 0.
    /// </summary>
    public void Pause(float seconds)
    {
        paused = true;
        if (seconds > 0)
            Invoke("Resume", seconds);
    }

    public void Resume()
    {
        paused = false;
    }
}
