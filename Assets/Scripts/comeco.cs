using UnityEngine;

public class comeco : MonoBehaviour
{
    public int tmp;

    public virtual void Start()
    {
        tmp = Application.loadedLevel;
    }

    public virtual void Update()
    {
        if (Input.GetButtonDown("Jump"))
        {
            if (Application.loadedLevelName != "End")
            {
                Application.LoadLevel(tmp + 1);
            }
            else
            {
                Application.LoadLevel(0);
            }
        }
    }
}
