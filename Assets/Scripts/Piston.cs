/*
 * Plays "Platform" when activated becomes true and "Platform2" when it becomes false; changed
 * records which was last started, so each CrossFade runs once per switch.
 */
using UnityEngine;

public class Piston : MonoBehaviour {

    public bool activated;

    public bool changed;

	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {

        if (activated)
        {
            if (changed)
            {
                animation.CrossFade("Platform");
                changed = false;
            }
        }
        else
        {
            if (changed == false)
            {
                animation.CrossFade("Platform2");
                changed = true;
            }
        }
	}

    void Anima(string A)
    {
        Debug.Log(A + Time.time);
    }
}
