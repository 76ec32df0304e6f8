/*
 * Pressing Jump loads the scene after the current build index, or returns to scene 0 once the
 * scene named End is reached.
 */
using UnityEngine;

public class comeco : MonoBehaviour
{
    public int currentLevel;

    public virtual void Start()
    {
        currentLevel = Application.loadedLevel;
    }

    public virtual void Update()
    {
        if (Input.GetButtonDown("Jump"))
        {
            if (Application.loadedLevelName != "End")
            {
                Application.LoadLevel(currentLevel + 1);
            }
            else
            {
                Application.LoadLevel(0);
            }
        }
    }
}
