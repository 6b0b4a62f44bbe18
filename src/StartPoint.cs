using UnityEngine;

public class StartPoint : MonoBehaviour 
{
	void Start ()
	{
	}

    /// <summary>
    /// The race starts when the player leaves the trigger, not on entry; disabling the object keeps
    /// it from starting twice.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        if (other.tag == Constants.PLAYER_TAG)
        {
            transform.parent.SendMessage("StartRace");
            gameObject.SetActive(false);
        }
    }
}
