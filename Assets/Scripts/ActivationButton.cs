using UnityEngine;

public class ActivationButton : MonoBehaviour {

    public GameObject target;
    public bool switched;
    public Animator anim;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void OnTriggerEnter2D(Collider2D other)
    {
        // Only the first trigger entry acts; later entries leave the animator and target
        // untouched.
        if (switched == false)
        {
            anim.SetBool("ativado", true);
            GameObject.Destroy(target);
            switched = true;
        }
    }
}
