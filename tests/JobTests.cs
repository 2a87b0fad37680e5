/*
 * Drives each scene script through its click or button method and checks what it did through the
 * engine types: the loaded scene name, the quit event, the active state of GameObject fields,
 * static inventory flags and printed text. Scene<T> builds a script whose GameObject fields are
 * fresh hidden objects, and Printed captures what a call writes to the console. Tests that read
 * static flags set them first, because the flags keep whatever value an earlier test left.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The scripts keep their state in static flags, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    // Builds a script as its scene would: each GameObject field gets a hidden object.
    static T Scene<T>() where T : new()
    {
        var script = new T();
        foreach (var field in typeof(T).GetFields())
            if (field.FieldType == typeof(GameObject))
                field.SetValue(script, new GameObject());
        return script;
    }

    /// <summary>
    /// Console.Out is swapped for a StringWriter only during the call and restored in finally, so a
    /// throwing call still leaves the console as it was; Trim drops the newline that WriteLine
    /// adds, so tests compare bare text.
    /// </summary>
    static string Printed(Action click)
    {
        var output = new StringWriter();
        var before = Console.Out;
        Console.SetOut(output);
        try { click(); } finally { Console.SetOut(before); }
        return output.ToString().Trim();
    }

    [Fact]
    public void EachTransitionLoadsItsScene()
    {
        (Action click, string scene)[] transitions =
        {
            (new SceneV1Transition().OnMouseDown, "Scene V1"),
            (new V1toV2().OnMouseDown, "SampleScene"),
            (new V1toV3().OnMouseDown, "SceneV3"),
            (new V1toV4().OnMouseDown, "Scene V4"),
            (new V1toV5().OnMouseDown, "Scene V5"),
            (new SceneV2Transition().NextScene, "SampleScene"),
            (new SceneV3Transition().NextScene, "SceneV3"),
            (new SceneV4Transition().NextScene, "Scene V4"),
            (new SceneV5Transition().NextScene, "Scene V5"),
            (new CreditsTransition().OnMouseDown, "Credits Scene"),
            (new BackToMenu().OnMouseDown, "Menu Scene"),
        };
        foreach (var (click, scene) in transitions)
        {
            // Clearing before each click means a name left by the previous transition cannot
            // satisfy this transition's check.
            SceneManager.LastLoaded = null;
            click();
            Assert.Equal(scene, SceneManager.LastLoaded);
        }
    }

    [Fact]
    public void QuitAsksTheApplicationToQuit()
    {
        bool asked = false;
        Action listener = () => asked = true;
        Application.QuitRequested += listener;
        // The event is static, so the listener is removed in finally; otherwise it would stay
        // subscribed and fire during later tests.
        try { new Quit().OnMouseDown(); } finally { Application.QuitRequested -= listener; }
        Assert.True(asked);
    }

    [Fact]
    public void PickingUpSetsFlagsAndShowsText()
    {
        // Resetting all four flags first means the asserts below show that the clicks set them,
        // not an earlier test.
        StoreStriker.StrikerInv = StoreFaucet.FaucetInv = StoreBlubber.BlubberInv = StoreBellows.BellowsInv = false;
        var striker = Scene<StoreStriker>();
        var faucet = Scene<StoreFaucet>();
        var blubber = Scene<StoreBlubber>();
        var bellows = Scene<StoreBellows>();
        striker.OnMouseDown();
        faucet.OnMouseDown();
        blubber.OnMouseDown();
        bellows.OnMouseDown();
        Assert.True(StoreStriker.StrikerInv && striker.strikertext.IsActive);
        Assert.True(StoreFaucet.FaucetInv && faucet.faucettext.IsActive);
        Assert.True(StoreBlubber.BlubberInv && blubber.blubbertext.IsActive);
        Assert.True(StoreBellows.BellowsInv && bellows.bellowstext.IsActive);
        // StoreBlanket is checked only by the line it prints.
        Assert.Equal("you have blanket", Printed(Scene<StoreBlanket>().OnMouseDown));

        var pickUp = Scene<PickUp>();
        // The item starts shown so the assert can see the click hide it.
        pickUp.item.SetActive(true);
        pickUp.OnMouseDown();
        Assert.False(pickUp.item.IsActive);
    }

    [Fact]
    public void ChestOpensOnlyForTheRightNumbers()
    {
        // An empty first input must leave the chest closed and the open chest hidden.
        var blank = Scene<ChestPuzzle>();
        blank.Input1 = new InputField { text = "" };
        blank.Input2 = new InputField { text = "3" };
        Assert.Equal("The Chest is Closed", Printed(blank.Calculate));
        Assert.False(blank.openchest.IsActive);

        var wrong = Scene<ChestPuzzle>();
        wrong.Input1 = new InputField { text = "1" };
        wrong.Input2 = new InputField { text = "3" };
        // With 1 and 3, the chest is shown beforehand and must stay shown, and none of the rewards
        // may appear.
        wrong.chest.SetActive(true);
        Assert.Equal("The Chest is Closed", Printed(wrong.Calculate));
        Assert.True(wrong.chest.IsActive);
        Assert.False(wrong.openchest.IsActive || wrong.faucet.IsActive || wrong.striker.IsActive);

        var puzzle = Scene<ChestPuzzle>();
        puzzle.Input1 = new InputField { text = "2" };
        puzzle.Input2 = new InputField { text = "3" };
        // Each control that the right numbers should hide starts shown, so the assert can see it
        // switched off.
        foreach (var shown in new[] { puzzle.chest, puzzle.inputbutton1, puzzle.inputbutton2, puzzle.openbutton })
            shown.SetActive(true);
        puzzle.Calculate();
        Assert.False(puzzle.chest.IsActive || puzzle.inputbutton1.IsActive || puzzle.inputbutton2.IsActive || puzzle.openbutton.IsActive);
        Assert.True(puzzle.openchest.IsActive && puzzle.faucet.IsActive && puzzle.striker.IsActive);
    }

    [Fact]
    public void FaucetPlacesOnlyOncePickedUp()
    {
        StoreFaucet.FaucetInv = false;
        var placement = Scene<FaucetPlacement>();
        // Before the faucet is picked up, the click must print a refusal and leave the faucet
        // hidden.
        Assert.Equal("You don't have the right piece", Printed(placement.OnMouseDown));
        Assert.False(placement.faucet.IsActive);

        // Picking the faucet up through a fresh StoreFaucet sets the static flag, and the same
        // placement object then reads it.
        Scene<StoreFaucet>().OnMouseDown();
        placement.OnMouseDown();
        Assert.True(placement.faucet.IsActive);
    }

    [Fact]
    public void FireLightsOnlyWithTheStriker()
    {
        // Both flags are cleared so the first click runs without the striker and with no fire left
        // lit.
        StoreStriker.StrikerInv = StrikerPlacement.FireLit = false;
        var placement = Scene<StrikerPlacement>();
        placement.OnMouseDown();
        Assert.False(placement.fire.IsActive || StrikerPlacement.FireLit);

        Scene<StoreStriker>().OnMouseDown();
        placement.OnMouseDown();
        Assert.True(placement.fire.IsActive && StrikerPlacement.FireLit);
    }

    [Theory]
    [InlineData(true, false)]
    [InlineData(false, true)]
    [InlineData(true, true)]
    public void WhaleOilNeedsFireAndBlubber(bool fire, bool blubber)
    {
        // The three cases cover fire alone, blubber alone and both; whale oil is expected only
        // when both are set.
        StrikerPlacement.FireLit = fire;
        StoreBlubber.BlubberInv = blubber;
        MakeWhaleOil.WhaleOilInv = false;
        var still = Scene<MakeWhaleOil>();
        still.emptybeaker.SetActive(true);
        still.OnMouseDown();
        bool rendered = fire && blubber;
        Assert.Equal(rendered, MakeWhaleOil.WhaleOilInv);
        // The empty beaker starts shown, so it must be hidden exactly when the oil is made.
        Assert.Equal(!rendered, still.emptybeaker.IsActive);
        Assert.Equal(rendered, still.whaleoil.IsActive && still.whaleoiltext.IsActive);
    }

    [Theory]
    [InlineData(true, true, "Cursed")]
    [InlineData(true, false, "RustyJoints")]
    [InlineData(false, true, "YoungLad")]
    [InlineData(false, false, "HowDidYou")]
    public void AutomatonShowsTheDialogueForWhatIsHeld(bool oil, bool bellows, string dialogue)
    {
        MakeWhaleOil.WhaleOilInv = oil;
        StoreBellows.BellowsInv = bellows;
        var automaton = Scene<WinCondition>();
        foreach (var shown in new[] { automaton.automaton, automaton.v3button, automaton.v5button })
            shown.SetActive(true);
        automaton.OnMouseDown();
        // Each dialogue field is read by name through reflection; only the one named by the case
        // may be shown.
        foreach (var name in new[] { "Cursed", "RustyJoints", "YoungLad", "HowDidYou" })
            Assert.Equal(name == dialogue, ((GameObject)typeof(WinCondition).GetField(name).GetValue(automaton)).IsActive);
        bool won = dialogue == "Cursed";
        Assert.Equal(won, automaton.automatonwbellows.IsActive);
        // Unless the player wins, the automaton and both scene buttons, shown beforehand, must all
        // stay shown.
        Assert.Equal(!won, automaton.automaton.IsActive && automaton.v3button.IsActive && automaton.v5button.IsActive);
    }

    [Fact]
    public void DialogueMovesOn()
    {
        var junction = Scene<SpeachJunction>();
        junction.YoungLad.SetActive(true);
        // A click while YoungLad is shown must hide it and show SomeOil.
        junction.OnMouseDown();
        Assert.False(junction.YoungLad.IsActive);
        Assert.True(junction.SomeOil.IsActive);
    }
}
