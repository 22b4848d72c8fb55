/*
 * Runs the scripts in the scene that Program.BuildScene makes and sends clicks in the same message
 * order as the example, but without printing. The tests read back labels, shown flags, the shared
 * dialogue step and the scene name that Application.LoadLevel recorded. Button<T> makes loose
 * objects outside the scene for scripts that pick their behaviour from the object's name. Static
 * values such as Time.deltaTime, Advertisement.loaded and Console.Out are shared across tests and
 * are restored where a test changes them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The jobs, run in the scene the example builds, with the messages sent as the example sends
/// them. One class, so the tests that share the engine's static state run one at a time.
/// </summary>
public class JobTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets a fresh scene; static engine
    /// state is not reset this way.
    /// </summary>
    private readonly Dictionary<string, GameObject> scene = Program.BuildScene();

    /// <summary>A click as the engine sends it; returns the scene asked for, or null.</summary>
    private static string Click(GameObject obj)
    {
        // Reset so that the return value reflects only this click; a result of null means no scene
        // was asked for.
        Application.loadedLevelName = null;
        obj.SendMessage("OnMouseDown");
        obj.SendMessage("OnMouseUp");
        obj.SendMessage("OnMouseUpAsButton");
        return Application.loadedLevelName;
    }

    /// <summary>
    /// Returns only the last click's scene, because each click overwrites the previous one. Names
    /// are split on single spaces, so a doubled space yields an empty name and a
    /// KeyNotFoundException.
    /// </summary>
    private string ClickAll(string names)
    {
        string level = null;
        foreach (string name in names.Split(' ')) level = Click(scene[name]);
        return level;
    }

    private string Label(string name) => scene[name].GetComponent<Text>().text;

    private int Step => scene["gamen"].GetComponent<MentScenePeremennayaSC>().ment;

    /// <summary>
    /// The button is not added to the scene and gets no Start. It has no Text, so Label cannot read
    /// it.
    /// </summary>
    private static GameObject Button<T>(string name) where T : MonoBehaviour, new()
    {
        var button = new GameObject(name);
        button.AddComponent<SpriteRenderer>();
        button.AddComponent<T>();
        return button;
    }

    [Fact]
    public void Dialogue_ReachesPoehalEnding_ThenItsResult()
    {
        // Only the third click's result is checked here: it must ask for no scene.
        Assert.Null(ClickAll("bvm1 bvm1 bvm1"));

        Assert.False(scene["bvm1"].activeSelf || scene["bvm2"].activeSelf || scene["bvm3"].activeSelf);
        Assert.True(scene["Poehavshiy"].activeSelf);
        Assert.False(scene["Terpila"].activeSelf || scene["Parashnic"].activeSelf);
        Assert.EndsWith("*Прописка для вас закончена*", Label("Button0"));
        // The result object can be clicked only because the dialogue showed it; while hidden it
        // would ignore every message.
        Assert.Equal("ResultPoehavshiy", Click(scene["Poehavshiy"]));
    }

    [Fact]
    public void Dialogue_FromStep550_Bvm1ReturnsToStepOne()
    {
        // Steps the shared counter from the start: bvm3 leads to 500, then bvm2 to 550, then bvm1
        // back to 1.
        Click(scene["bvm3"]);
        Assert.Equal(500, Step);
        Click(scene["bvm2"]);
        Assert.Equal(550, Step);
        Click(scene["bvm1"]);

        Assert.Equal(1, Step);
        Assert.Equal(new[] { "Продолжать бить", "Остановиться", "Ударить смотрящего" },
            new[] { Label("bvm1"), Label("bvm2"), Label("bvm3") });
    }

    /// <summary>
    /// Each row is a click path from the starting step, and the expected value is the scene asked
    /// for by the last click.
    /// </summary>
    [Theory]
    [InlineData("bvm2 bvm2", "MainScene2.3.2")]
    [InlineData("bvm3 bvm3", "MainScene2.2.2")]
    [InlineData("bvm3 bvm2 bvm2", "MainScene10")]
    public void Dialogue_LeavesTheScene(string clicks, string expected)
    {
        Assert.Equal(expected, ClickAll(clicks));
    }

    [Fact]
    public void Dialogue_UnlistedStep_ChangesNothing()
    {
        // Sets the step directly, bypassing the buttons, to a value that the test expects no
        // button to handle.
        scene["gamen"].GetComponent<MentScenePeremennayaSC>().ment = 7;

        Assert.Null(ClickAll("bvm1 bvm2 bvm3"));

        Assert.Equal(7, Step);
        Assert.All(new[] { "Button0", "bvm1", "bvm2", "bvm3" }, name => Assert.Equal("", Label(name)));
        Assert.True(scene["bvm1"].activeSelf && scene["bvm2"].activeSelf && scene["bvm3"].activeSelf);
    }

    [Theory]
    [InlineData("ButtonVar1", "MainScene1")]
    [InlineData("ButtonVar9.1MENT", "MainScene9.1.MENT")]
    [InlineData("ButtonRestart", "MainScene")]
    [InlineData("ButtonVar99", null)]
    public void Navigation_NamePicksTheScene(string name, string expected)
    {
        // A name that is not listed, such as ButtonVar99, must ask for no scene.
        Assert.Equal(expected, Click(Button<GameSC>(name)));
    }

    [Fact]
    public void Play_OnlyPlayTextLoadsMainScene()
    {
        Assert.Equal("MainScene", Click(scene["PlayText"]));
        // Same script, different name: only the object named PlayText loads.
        Assert.Null(Click(Button<PlayTextSC>("PlayText2")));
    }

    [Fact]
    public void Results_NamePicksTheResult_BlatnoyRollsBetweenTwo()
    {
        // Shown first because a hidden object ignores the click.
        scene["Terpila"].SetActive(true);
        Assert.Equal("ResultTerpila", Click(scene["Terpila"]));

        GameObject blatnoy = Button<ResultScript>("Blatnoy");
        // Over 200 clicks, the set must hold both results and nothing else, so either result never
        // coming up fails the test.
        var results = new HashSet<string>(Enumerable.Range(0, 200).Select(i => Click(blatnoy)));
        Assert.Equal(new HashSet<string> { "ResultBlatnoy1", "ResultBlatnoy2" }, results);
    }

    [Fact]
    public void PressTint_GreyWhilePressed_WhiteOnRelease()
    {
        scene["Parashnic"].SetActive(true);
        // One press button for each of three scripts: GameSC, ResultScript and SceneMentSC.
        foreach (GameObject button in new[] { Button<GameSC>("ButtonVar1"), scene["Parashnic"], scene["bvm1"] })
        {
            SpriteRenderer sprite = button.GetComponent<SpriteRenderer>();
            button.SendMessage("OnMouseDown");
            Assert.Equal((0.8f, 0.8f, 0.8f), (sprite.color.r, sprite.color.g, sprite.color.b));
            button.SendMessage("OnMouseUp");
            Assert.Equal((1f, 1f, 1f, 1f), (sprite.color.r, sprite.color.g, sprite.color.b, sprite.color.a));
        }
    }

    [Theory]
    [InlineData("Pogonyalo1")]
    [InlineData("Pogonyalo2")]
    public void Nickname_EveryStartWritesOne(string label)
    {
        var names = new HashSet<string>();
        for (int i = 0; i < 500; i++)
        {
            // Cleared each time, so a Start that writes nothing would leave "" and fail the check
            // below.
            scene[label].GetComponent<Text>().text = "";
            scene[label].SendMessage("Start");
            Assert.StartsWith("Твоя кличка: ", Label(label));
            Assert.True(Label(label).Length > "Твоя кличка: ".Length);
            names.Add(Label(label));
        }
        // Over 500 starts, more than one distinct nickname must appear.
        Assert.True(names.Count > 1);
    }

    [Fact]
    public void Ads_AboutHalfOfStarts_NoneWhenNotReady()
    {
        TextWriter console = Console.Out;
        var output = new StringWriter();
        // Advertisement.Show writes to the console, so output is captured to count the ads shown.
        Console.SetOut(output);
        int Shown()
        {
            output.GetStringBuilder().Clear();
            for (int i = 0; i < 200; i++) scene["Reklama"].SendMessage("Start");
            return output.ToString().Split('\n').Count(line => line.StartsWith("[ad]"));
        }
        try
        {
            // Of 200 starts, at least one must show an ad and at least one must not.
            Assert.InRange(Shown(), 1, 199);
            Advertisement.loaded = false;
            Assert.Equal(0, Shown());
        }
        finally
        {
            // Restored even if an assertion fails, so that later tests see a ready ad and the real
            // console.
            Advertisement.loaded = true;
            Console.SetOut(console);
        }
    }

    [Fact]
    public void Cube_ArrivesOnTheAxis_ThenBobs()
    {
        Transform cube = scene["Cube"].transform;
        cube.position = new Vector3(0.3f, -3.05f, 0);
        Time.deltaTime = 0.02f;
        // Returns the first frame where the position equals the target exactly, or -1 after 1000
        // frames.
        int Frames(Vector3 target)
        {
            for (int frame = 1; frame <= 1000; frame++)
            {
                scene["Cube"].SendMessage("Update");
                if (cube.position == target) return frame;
            }
            return -1;
        }

        // 0.5 units from (0.3, -3.05) to (0, -3.45) at 0.5 units a second: 1 s, 50 frames.
        Assert.InRange(Frames(new Vector3(0, -3.45f, 0)), 49, 51);
        // The next leg runs from -3.45 to -3.74, which is 0.29 units at 0.5 units a second: 0.58
        // s, or 29 frames. The range allows one frame either way for float rounding.
        Assert.InRange(Frames(new Vector3(0, -3.74f, 0)), 28, 30);
        scene["Cube"].SendMessage("Update");
        // One more frame after reaching -3.74 must move the cube up again, so the bob turns at the
        // bottom.
        Assert.True(cube.position.y > -3.74f);
    }
}
