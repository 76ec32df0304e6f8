/*
 * Pressing Cancel loads scene 0 from whichever scene holds this component.
 */
using UnityEngine;

public class restart : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Input.GetButtonDown("Cancel"))
        {
            Application.LoadLevel(0);
        }
    }
}
