/*
 * Empty behaviour whose Start and Update do nothing.
 */
using UnityEngine;

public class PartLocked : MonoBehaviour
{
    void Start()
    {
	    
    }
    
    void Update()
    {
	    
    }
}
