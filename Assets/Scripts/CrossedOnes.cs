/*
 * Counts colliders tagged Skeleton inside this object's trigger, adding one on enter and removing
 * one on exit.
 */
using UnityEngine;

public class CrossedOnes : MonoBehaviour {

    public int numberOfRunners;

    public void OnTriggerEnter2D(Collider2D other)
    {
        // Other tags, such as Box, leave the count unchanged.
        if (other.tag == "Skeleton")
        {
            numberOfRunners += 1;
        }
    }

    public void OnTriggerExit2D(Collider2D other)
    {
        if (other.tag == "Skeleton")
        {
            numberOfRunners -= 1;
        }
    }
}
