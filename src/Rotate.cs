/*
 * Spins the object about its up axis at rotateSpeed degrees per second; a value of zero or less
 * disables the component.
 */
using UnityEngine;

public class Rotate : MonoBehaviour 
{
	public float rotateSpeed = 50;
    Transform myTransform;
    void Start()
    {
	    myTransform = transform;
    }
	
	void Update() 
	{
		if (rotateSpeed > 0){
		    myTransform.Rotate(Vector3.up, rotateSpeed * Time.deltaTime);
		}
		else {
		    enabled = false;
		}
	}
}
