/*
 * Keeps one of up to three skeleton characters selected and ends the level once all of them have
 * reached the final door. Start and the Fire1/Fire2/Fire3 handlers give the selected skeleton mass
 * 1 and set every other assigned one to deselected with mass 3. Each frame, Update compares the
 * CrossedOnes count on TheFinalDoor with numberOfSkels to load nextLevel, and Reload restarts the
 * current level.
 */
using UnityEngine;

public class CharSelector : MonoBehaviour {

    public GameObject TheFinalDoor;

    /// <summary>
    /// Set once in Start: firstSkel always counts, plus one for each other skeleton that is
    /// assigned, so with only secondSkel present it is 2.
    /// </summary>
    private int numberOfSkels = 0;

    public GameObject firstSkel;
    public GameObject secondSkel;
    public GameObject thirdSkel;

    public string nextLevel;

    public int currentLevel;

	// Use this for initialization
	void Start () {

        firstSkel.GetComponent<CharControl>().selected = true;
        firstSkel.GetComponent<Rigidbody2D>().mass = 1;
        numberOfSkels += 1;

        if (secondSkel != null)
        {
            secondSkel.GetComponent<CharControl>().selected = false;
            secondSkel.GetComponent<Rigidbody2D>().mass = 3;
            numberOfSkels += 1;
        }

        if (thirdSkel != null)
        {
            thirdSkel.GetComponent<CharControl>().selected = false;
            thirdSkel.GetComponent<Rigidbody2D>().mass = 3;
            numberOfSkels += 1;
        }

        // Holds the build index of the running scene so the Reload button can load the same level
        // again.
        currentLevel = Application.loadedLevel;

	}
	
	// Update is called once per frame
	void Update () {

        // Checked every frame; the level ends when the door's numberOfRunners equals
        // numberOfSkels, for example 2 of 2.
        if (TheFinalDoor.GetComponent<CrossedOnes>().numberOfRunners == numberOfSkels)
        {
            Debug.Log("You did it!");
            if (nextLevel != null)
            {
                Application.LoadLevel(nextLevel);
            }
            
            
        }

        if(Input.GetButtonDown("Reload"))
        {
            Application.LoadLevel(currentLevel);
        }
        
        // The three selection blocks run in order, so if several buttons go down in the same
        // frame, the last matching one (Fire3, then Fire2) stays selected.
        if (Input.GetButtonDown("Fire1") && firstSkel != null)
        {
            firstSkel.GetComponent<CharControl>().selected = true;
            firstSkel.GetComponent<Rigidbody2D>().mass = 1;

            if(secondSkel != null)
            {
                secondSkel.GetComponent<CharControl>().selected = false;
                secondSkel.GetComponent<Rigidbody2D>().mass = 3;
            }

            if (thirdSkel != null)
            {
                thirdSkel.GetComponent<CharControl>().selected = false;
                thirdSkel.GetComponent<Rigidbody2D>().mass = 3;
            }
        }

        // Ignored when no second skeleton is assigned, which leaves the current selection
        // unchanged.
        if ((Input.GetButtonDown("Fire2")) && (secondSkel != null))
        {
            
            if(firstSkel != null)
            {
                firstSkel.GetComponent<CharControl>().selected = false;
                firstSkel.GetComponent<Rigidbody2D>().mass = 3;
            }
            
            secondSkel.GetComponent<CharControl>().selected = true;
            secondSkel.GetComponent<Rigidbody2D>().mass = 1;

            if (thirdSkel != null)
            {
                thirdSkel.GetComponent<CharControl>().selected = false;
                thirdSkel.GetComponent<Rigidbody2D>().mass = 3;
            }

        }

        if ((Input.GetButtonDown("Fire3")) && (thirdSkel != null))
        {

            if (firstSkel != null)
            {
                firstSkel.GetComponent<CharControl>().selected = false;
                firstSkel.GetComponent<Rigidbody2D>().mass = 3;
            }
            if (secondSkel != null)
            {
                secondSkel.GetComponent<CharControl>().selected = false;
                secondSkel.GetComponent<Rigidbody2D>().mass = 3;
            }
            
            
            thirdSkel.GetComponent<CharControl>().selected = true;
            thirdSkel.GetComponent<Rigidbody2D>().mass = 1;

        }




    }
}
