// Plays the engine's part: builds the scene and sends each script its event.
using System;
using System.Collections.Generic;
using System.Linq;
using AC;
using UnityEngine;

// Builds each script on a new GameObject, so the stub runs the script's Start right away.
T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();
// Each call gives count separate instances, e.g. four renderers for one row of stones.
List<T> Many<T>(int count) where T : new() => Enumerable.Range(0, count).Select(i => new T()).ToList();
// An action list whose only action prints the text, so each run shows in the output.
ActionListAsset Prints(string text) => new ActionListAsset { actions = () => Console.WriteLine(text) };

ButtonShowRewardedVideo button = Add<ButtonShowRewardedVideo>();
Console.WriteLine("button label: " + button.text);
button.OnClicked();

KickStarter.mainCamera = Add<MainCamera>();
KickStarter.mainCamera.focalDistance = 4.5f;
Add<GetFocalDistanceMethod>().GetFocalDistance();

StoneController stones = Add<StoneController>();
stones.stones_1 = Many<MeshRenderer>(4);
stones.stones_2 = Many<MeshRenderer>(4);
stones.stones_3 = Many<MeshRenderer>(4);
stones.stones_4 = Many<MeshRenderer>(4);
stones._answer = new() { 1, 2 };
stones._asset = Prints("stone action list ran");
// Boolean 10 is set before any tap, since the stone puzzle only runs its list while it is true.
GlobalVariables.SetBooleanValue(10, true);

TreasureNumController dials = Add<TreasureNumController>();
dials._sprites = Many<Sprite>(9);
dials._renderer = Many<SpriteRenderer>(4);
dials._answer = new() { 2, 3 };
dials._asset = Prints("treasure action list ran");

// Both puzzles get the same taps (0, then 1 twice) while their answers differ: {1, 2} against {2,
// 3}.
foreach (int n in new[] { 0, 1, 1 })
{
    stones.Tap(n);
    dials.Tap(n);
}

RainStop rain = Add<RainStop>();
rain._particle = Add<ParticleSystem>();
rain.Stop();
// Prints False if Stop hid the rain's GameObject.
Console.WriteLine("rain shown: " + rain._particle.gameObject.activeSelf);
