/*
 * Runs Game's host loop against the game scripts: each test loads a level, feeds console-style
 * frame lines (button names or "OnTrigger… target other"), and then checks level names, component
 * fields or the animation records.
 */
using UnityEngine;
using Xunit;

// One class, as the engine's stand-in keeps static state.
public class GameTests
{
    [Fact]
    public void JumpAndCancelMoveBetweenScreens()
    {
        Game.Load(0);
        Game.Frame("Jump");
        Assert.Equal("Puzzle", Application.loadedLevelName);
        Game.Frame("Cancel");
        Assert.Equal("Title", Application.loadedLevelName);
        Game.Load(2);
        Game.Frame("Jump");
        Assert.Equal("Title", Application.loadedLevelName);
    }

    [Fact]
    public void FireChoosesSkeletonAndReloadStartsAfresh()
    {
        // Load sends Start, so the first check sees the state before any frame: skel1 is chosen.
        Game.Load(1);
        AssertChosen("skel1");
        Game.Frame("Fire3");
        AssertChosen("skel3");
        Game.Frame("Fire1");
        AssertChosen("skel1");
        Game.Frame("Fire2");
        AssertChosen("skel2");
        Game.Frame("Reload");
        AssertChosen("skel1");
    }

    [Fact]
    public void LevelEndsOnlyWithEverySkeletonInTheDoor()
    {
        // Trace: skel1 and skel2 enter (2), box is ignored, skel1 leaves (1), skel3 enters (2 of
        // 3, still Puzzle), and skel1's return makes 3, giving End.
        Game.Load(1);
        Game.Frame("OnTriggerEnter2D door skel1");
        Game.Frame("OnTriggerEnter2D door skel2");
        Game.Frame("OnTriggerEnter2D door box");
        Game.Frame("OnTriggerExit2D door skel1");
        Game.Frame("OnTriggerEnter2D door skel3");
        Assert.Equal("Puzzle", Application.loadedLevelName);
        Game.Frame("OnTriggerEnter2D door skel1");
        Assert.Equal("End", Application.loadedLevelName);
    }

    [Fact]
    public void ButtonSetsItsAnimatorAndDestroysTheGate()
    {
        Game.Load(1);
        Game.Frame("OnTriggerEnter2D button skel1");
        Assert.True(GameObject.Find("button").GetComponent<Animator>().GetBool("ativado"));
        Assert.Null(GameObject.Find("gate"));
    }

    [Fact]
    public void PlateMovesThePistonOnlyUnderASkeletonOrBox()
    {
        Game.Load(1);
        Animation piston = GameObject.Find("piston").GetComponent<Animation>();
        // The door's tag is null, being neither Skeleton nor Box, so the piston plays Platform2;
        // the box gives Platform, and its exit gives Platform2 again.
        Game.Frame("OnTriggerStay2D plate door");
        Assert.True(piston.IsPlaying("Platform2"));
        Game.Frame("OnTriggerStay2D plate box");
        Assert.True(piston.IsPlaying("Platform"));
        Game.Frame("OnTriggerExit2D plate box");
        Assert.True(piston.IsPlaying("Platform2"));
    }

    /// <summary>
    /// The chosen skeleton must have selected true and mass 1; the other two must have false and
    /// mass 3.
    /// </summary>
    private static void AssertChosen(string chosen)
    {
        foreach (string name in new string[] { "skel1", "skel2", "skel3" })
        {
            GameObject skel = GameObject.Find(name);
            Assert.Equal(name == chosen, skel.GetComponent<CharControl>().selected);
            Assert.Equal(name == chosen ? 1f : 3f, skel.GetComponent<Rigidbody2D>().mass);
        }
    }
}
