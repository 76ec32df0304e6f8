// Example host: plays the engine's part, building the levels in code in place of their scenes.
using System.Reflection;
using UnityEngine;

public class Game {

    /// <summary>
    /// Sets the build order used by index and by name: 0 Title, 1 Puzzle, 2 End.
    /// </summary>
    static Game()
    {
        Application.levels = new string[] { "Title", "Puzzle", "End" };
    }

    public static void Main()
    {
        // The empty first frame prints the started Title scene before any input arrives.
        Load(0);
        Frame("");
        string line;
        while ((line = System.Console.ReadLine()) != null)
        {
            Frame(line);
        }
    }

    public static void Frame(string line)
    {
        string[] words = line.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
        // Example: "OnTriggerEnter2D door skel1" sends skel1's Collider2D to door's handlers, so
        // both names must be in the scene; any other line, such as "Jump Fire1", becomes this
        // frame's buttons.
        if (words.Length == 3 && words[0].StartsWith("OnTrigger"))
        {
            GameObject.Find(words[1]).SendMessage(words[0], GameObject.Find(words[2]).GetComponent<Collider2D>());
        }
        else
        {
            Input.buttonsDown.AddRange(words);
        }
        // Update runs before the buttons are cleared, so exactly one Update sees a press, and each
        // frame counts as 0.02 seconds.
        Send("Update");
        Time.time += 0.02f;
        Input.buttonsDown.Clear();
        // LoadLevel only records the request, so the new scene is built after every object has
        // finished this frame's Update.
        if (Application.isLoadingLevel)
        {
            Load(Application.loadedLevel);
        }
        foreach (GameObject gameObject in GameObject.scene)
        {
            string shown = gameObject.name;
            foreach (Component component in gameObject.GetComponents<Component>())
            {
                shown += " | " + component.GetType().Name;
                // DeclaredOnly skips inherited fields such as gameObject and name, giving lines
                // like "skel1 | Collider2D | Rigidbody2D mass=1 | CharControl selected=True".
                foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(component);
                    shown += " " + field.Name + "=" + (value is GameObject ? ((GameObject)value).name : value);
                }
            }
            System.Console.WriteLine(shown);
        }
    }

    public static void Load(int level)
    {
        Application.LoadLevel(level);
        // Cleared so Frame does not build again; an out-of-range index leaves loadedLevel
        // unchanged, so the current level is rebuilt.
        Application.isLoadingLevel = false;
        GameObject.scene.Clear();
        if (Application.loadedLevelName == "Puzzle")
        {
            BuildPuzzle();
        }
        else
        {
            // Title and End each get one object named after the level, carrying comeco.
            new GameObject(Application.loadedLevelName).AddComponent<comeco>();
        }
        Send("Start");
    }

    private static void Send(string methodName)
    {
        // Iterates a copy, since handlers may add or Destroy objects, and changing the list inside
        // foreach would throw.
        foreach (GameObject gameObject in GameObject.scene.ToArray())
        {
            gameObject.SendMessage(methodName, null);
        }
    }

    /// <summary>
    /// Builds three Skeleton bodies, a Box, a counting exit door, a plate that drives the piston's
    /// Animation, and a button that targets the gate.
    /// </summary>
    private static void BuildPuzzle()
    {
        GameObject level = new GameObject("level");
        CharSelector selector = level.AddComponent<CharSelector>();
        level.AddComponent<restart>();
        selector.nextLevel = "End";
        selector.firstSkel = Body("skel1", "Skeleton");
        selector.secondSkel = Body("skel2", "Skeleton");
        selector.thirdSkel = Body("skel3", "Skeleton");
        Body("box", "Box");
        selector.TheFinalDoor = new GameObject("door");
        selector.TheFinalDoor.AddComponent<ExitDoor>();
        selector.TheFinalDoor.AddComponent<CrossedOnes>();
        selector.TheFinalDoor.AddComponent<Collider2D>();
        GameObject piston = new GameObject("piston");
        piston.AddComponent<Piston>();
        piston.AddComponent<Animation>();
        new GameObject("plate").AddComponent<PressurePlate>().relatedTo = piston;
        GameObject button = new GameObject("button");
        ActivationButton activationButton = button.AddComponent<ActivationButton>();
        activationButton.anim = button.AddComponent<Animator>();
        activationButton.target = new GameObject("gate");
    }

    /// <summary>
    /// Every body gets a collider and a rigidbody of mass 1; only Skeleton-tagged bodies also get
    /// CharControl.
    /// </summary>
    private static GameObject Body(string name, string tag)
    {
        GameObject body = new GameObject(name);
        body.tag = tag;
        body.AddComponent<Collider2D>();
        body.AddComponent<Rigidbody2D>();
        if (tag == "Skeleton")
        {
            body.AddComponent<CharControl>();
        }
        return body;
    }
}
