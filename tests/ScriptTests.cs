/*
 * Unit tests drive the game scripts through the engine stubs and check only what the scripts leave
 * behind: the particle cap and visibility, which stone renderers are enabled, which sprite a dial
 * shows, how often an action list runs, and what reaches the console. Output captures that console
 * text by swapping the writer before running an action. Tests set the static camera and global
 * booleans themselves before calling a script.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AC;
using UnityEngine;
using Xunit;

// One class, so tests that share global booleans and the console run in turn.
public class ScriptTests
{
    /// <summary>
    /// Points Console.Out at a fresh writer, runs the action, then returns the captured text
    /// trimmed of the trailing newline; the console stays redirected afterwards.
    /// </summary>
    static string Output(Action act)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        act();
        return output.ToString().Trim();
    }

    static List<T> Many<T>(int count) where T : new() => Enumerable.Range(0, count).Select(i => new T()).ToList();

    [Fact]
    public void RainStopEmptiesTheCapThenHidesTheRain()
    {
        var rain = new GameObject().AddComponent<ParticleSystem>();
        rain.main.maxParticles = 500;
        // RainStop is built with new rather than AddComponent, so no Start runs and the particle
        // system is handed in directly.
        new RainStop { _particle = rain }.Stop();
        Assert.Equal(0, rain.main.maxParticles);
        Assert.False(rain.gameObject.activeSelf);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void StoneTapsLightTheRowWrapAndClearOnlyWithBoolean10(bool boolean10)
    {
        int runs = 0;
        // One row of three stones with answer {0}: one tap is expected to light the first two, and
        // three taps to leave only the first lit.
        var stones = new StoneController { stones_1 = Many<MeshRenderer>(3), _answer = new() { 0 } };
        stones._asset = new ActionListAsset { actions = () => runs++ };
        // The boolean store is static, so this value stays set for any test that runs later.
        GlobalVariables.SetBooleanValue(10, boolean10);
        stones.Tap(0);
        Assert.Equal(new[] { true, true, false }, stones.stones_1.Select(s => s.enabled));
        stones.Tap(0);
        stones.Tap(0);
        Assert.Equal(new[] { true, false, false }, stones.stones_1.Select(s => s.enabled));
        // The list is expected to run once when boolean 10 is true and never when it is false.
        Assert.Equal(boolean10 ? 1 : 0, runs);
    }

    [Fact]
    public void TreasureDialWrapsAfterEightAndClearsOnTheAnswer()
    {
        int runs = 0;
        // Nine sprites and one dial with answer {1}: nine taps must bring the dial back to sprite
        // 0.
        var dials = new TreasureNumController { _sprites = Many<Sprite>(9), _renderer = Many<SpriteRenderer>(1), _answer = new() { 1 } };
        dials._asset = new ActionListAsset { actions = () => runs++ };
        for (int i = 0; i < 9; i++)
        {
            dials.Tap(0);
        }
        Assert.Same(dials._sprites[0], dials._renderer[0].sprite);
        // Across all nine taps the action list is expected to run exactly once.
        Assert.Equal(1, runs);
    }

    [Fact]
    public void GetFocalDistanceAsksTheMainCamera()
    {
        KickStarter.mainCamera = new MainCamera { focalDistance = 7.5f };
        // The method group is passed as the Action, and the expected text is the stub camera's log
        // line.
        Assert.Equal("focal distance: 7.5", Output(new GetFocalDistanceMethod().GetFocalDistance));
    }

    [Fact]
    public void RewardedVideoButtonIsLabelledAndLogsNoReward()
    {
        // AddComponent calls the script's non-public Start, so the label checked next must be set
        // there.
        var button = new GameObject().AddComponent<ButtonShowRewardedVideo>();
        Assert.Equal("Show Rewarded Video", button.text);
        // The stub ads manager always calls back with false, so the logged result ends in False.
        Assert.Equal("rewarded video success ? ===> False", Output(button.OnClicked));
    }
}
