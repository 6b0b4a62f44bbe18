/*
 * Turns the object toward the point the target occupied at SetTarget time; later movement of the
 * target is not followed.
 */
using UnityEngine;

public class Navigator : MonoBehaviour {

	public GameObject target;
	Transform myTransform;
	Vector3 targetCalc;
	
	void Start() {
		myTransform = transform;
	}
	
	public void SetTarget(GameObject _target) {
		target = _target;
		targetCalc = _target.transform.position;
	}
	
	void FixedUpdate() {
		if (target) {
			Vector3 targetDir = targetCalc - myTransform.position;
			// 7 radians per second; in FixedUpdate deltaTime is the fixed step, so 0.02 s gives
			// 0.14 radians per tick.
			float step = 7 * Time.deltaTime;
			Vector3 newDir = Vector3.RotateTowards (myTransform.forward, targetDir, step, 0.0F);
			myTransform.rotation = Quaternion.LookRotation (newDir);
		}
	}
}
