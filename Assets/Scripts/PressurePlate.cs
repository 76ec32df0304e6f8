using UnityEngine;

public class PressurePlate : MonoBehaviour {

    public GameObject relatedTo;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void OnTriggerStay2D(Collider2D other)
    {
        if(other.tag == "Skeleton" || other.tag == "Box")
        {
            relatedTo.GetComponent<Piston>().activated = true;
        }
    }

    public void OnTriggerExit2D(Collider2D other)
    {
        // Any exit clears activation whatever its tag; a collider still inside sets it again on
        // its next stay.
        relatedTo.GetComponent<Piston>().activated = false;
    }
}
