using UnityEngine;

public class CheckingCollider : MonoBehaviour {

    /// <summary>
    /// Only declared here; this class never writes or reads it.
    /// </summary>
    public bool grounded;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
