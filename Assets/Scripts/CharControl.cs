/*
 * Holds a per-skeleton flag that the tests read to see which one is chosen.
 */
using UnityEngine;

public class CharControl : MonoBehaviour {

    public bool selected;
}
