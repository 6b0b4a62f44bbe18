/*
 * A pickup placed at a random SirenSpherePlace point on Start; when the player touches it, it
 * hides itself and reports the pickup to GameController3.
 */
using UnityEngine;

public class SirenSphere : MonoBehaviour
{
    void Start()
    {
        transform.position = FindObjectOfType<SirenSpherePlace>().GetRandomPlace();
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == Constants.PLAYER_TAG)
        {
            gameObject.SetActive(false);
            GameObject.FindGameObjectWithTag(Constants.MAIN_TAG).GetComponent<GameController3>().SirenTaked();
        }
    }
}
