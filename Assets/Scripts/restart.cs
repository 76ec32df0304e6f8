using System;
using UnityEngine;

[System.Serializable]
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

    public virtual void Main()
    {
    }
}
