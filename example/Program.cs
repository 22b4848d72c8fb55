/*
 * Builds a fixed set of named objects with their components, points the three bvm buttons' fields
 * at shared objects, and then drives the objects the way the engine would. Main sends Start to the
 * objects (hidden ones ignore it), prints the two nickname labels, and steps the cube for 120
 * frames at a fixed frame time. It then reads standard input until it ends: a line of two words
 * places a new button and clicks it, and any other non-blank line is clicked by name. Click
 * snapshots every object's shown flag and label, sends the three mouse messages, and then prints
 * only what changed and any scene that was asked for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for the scripts: builds the scene in code, sends the messages and reads
/// clicks from standard input, one a line.
/// </summary>
public static class Program
{
    /// <summary>
    /// The scene as its file would hold it, by object name, with each script's fields wired as
    /// the inspector would.
    /// </summary>
    public static Dictionary<string, GameObject> BuildScene()
    {
        var scene = new Dictionary<string, GameObject>();
        // Registers the object under its name through the indexer, so a repeated name replaces the
        // earlier entry instead of throwing.
        GameObject Add(string name)
        {
            return scene[name] = new GameObject(name);
        }

        Add("PlayText").AddComponent<PlayTextSC>();
        Add("Button0").AddComponent<Text>();
        MentScenePeremennayaSC gamen = Add("gamen").AddComponent<MentScenePeremennayaSC>();
        foreach (string name in new[] { "bvm1", "bvm2", "bvm3" })
        {
            Add(name).AddComponent<SpriteRenderer>();
            scene[name].AddComponent<Text>();
        }
        foreach (string name in new[] { "Poehavshiy", "Terpila", "Parashnic" })
        {
            Add(name).AddComponent<SpriteRenderer>();
            scene[name].AddComponent<ResultScript>();
            // The result objects start hidden, so SendMessage skips them: they get no Start, and
            // Click refuses them until the dialogue shows one.
            scene[name].SetActive(false);
        }
        // This runs as a second pass because the lookups below need Button0 and all three result
        // objects to exist already; otherwise they would throw KeyNotFoundException. All three
        // buttons share one MentScenePeremennayaSC, so the dialogue step is kept in one place.
        foreach (string name in new[] { "bvm1", "bvm2", "bvm3" })
        {
            SceneMentSC button = scene[name].AddComponent<SceneMentSC>();
            button.gamen = gamen;
            button.bvm1 = scene["bvm1"];
            button.bvm2 = scene["bvm2"];
            button.bvm3 = scene["bvm3"];
            button.Button0 = scene["Button0"];
            button.Poehal = scene["Poehavshiy"];
            button.Terpila = scene["Terpila"];
            button.Parasha = scene["Parashnic"];
        }

        Add("Pogonyalo1").AddComponent<Text>();
        scene["Pogonyalo1"].AddComponent<PogonyaloBlatnieMujikiScript>();
        Add("Pogonyalo2").AddComponent<Text>();
        scene["Pogonyalo2"].AddComponent<PogonyaloObidnieScript>();
        Add("Reklama").AddComponent<Reklama>();
        Add("Cube").AddComponent<CubeFloat>().speed = 0.5f;
        scene["Cube"].transform.position = new Vector3(0, -4, 0);
        return scene;
    }

    static void Main()
    {
        Dictionary<string, GameObject> scene = BuildScene();
        foreach (GameObject obj in scene.Values) obj.SendMessage("Start");
        Console.WriteLine(scene["Pogonyalo1"].GetComponent<Text>().text);
        Console.WriteLine(scene["Pogonyalo2"].GetComponent<Text>().text);

        // At 0.5 units a second and 0.02 s a frame, the cube rises from -4 to -3.45, sinks to
        // -3.74 and rises again within 120 frames; its height is printed where it turns.
        Transform cube = scene["Cube"].transform;
        // Time.deltaTime is static and is read by the cube's Update, so it must be set before the
        // first frame.
        Time.deltaTime = 0.02f;
        Console.WriteLine($"Cube at y {cube.position.y:0.00}");
        for (int frame = 1; frame <= 120; frame++)
        {
            scene["Cube"].SendMessage("Update");
            // The floats are compared exactly, so a frame prints only when y lands exactly on one
            // of these two values.
            if (cube.position.y == -3.45f || cube.position.y == -3.74f)
            {
                Console.WriteLine($"Cube at y {cube.position.y:0.00} after frame {frame}");
            }
        }

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // Two words mean a script name and then an object name. For example, "GameSC
            // ButtonVar1" places the object and clicks it only if the script is known. A line of
            // one word, or of three or more, is clicked by its trimmed text; a blank line does
            // nothing.
            if (words.Length == 2)
            {
                if (Place(scene, words[0], words[1])) Click(scene, words[1]);
            }
            else if (words.Length > 0) Click(scene, line.Trim());
        }
    }

    /// <summary>Places a new button of that name with a SpriteRenderer and that script.</summary>
    static bool Place(Dictionary<string, GameObject> scene, string script, string name)
    {
        // The object is created before the script is checked, but it enters the scene only on
        // success, so an unknown script leaves the scene unchanged.
        var button = new GameObject(name);
        button.AddComponent<SpriteRenderer>();
        switch (script)
        {
            case "GameSC":
                button.AddComponent<GameSC>();
                break;
            case "ResultScript":
                button.AddComponent<ResultScript>();
                break;
            case "PlayTextSC":
                button.AddComponent<PlayTextSC>();
                break;
            default:
                Console.WriteLine($"No button script {script}");
                return false;
        }
        // This replaces any object of the same name. The placed button has no Text and gets no
        // Start message.
        scene[name] = button;
        return true;
    }

    /// <summary>A click as the engine sends it, then what it changed.</summary>
    static void Click(Dictionary<string, GameObject> scene, string name)
    {
        if (!scene.TryGetValue(name, out GameObject obj) || !obj.activeSelf)
        {
            Console.WriteLine($"{name}: no such object shown, no click");
            return;
        }
        // Snapshot per object, keyed by reference: its shown flag and its label (null where there
        // is no Text). A button placed just before the click is already in the scene, so it is
        // compared too.
        var before = scene.Values.ToDictionary(o => o, o => (o.activeSelf, o.GetComponent<Text>()?.text));
        // Cleared first so that only a scene asked for by this click is reported.
        Application.loadedLevelName = null;

        obj.SendMessage("OnMouseDown");
        SpriteRenderer sprite = obj.GetComponent<SpriteRenderer>();
        if (sprite != null)
        {
            // Printed between press and release, so the tint shown is the pressed one.
            Console.WriteLine($"{name} pressed: colour ({sprite.color.r}, {sprite.color.g}, {sprite.color.b}, {sprite.color.a})");
        }
        // Each SendMessage checks activeSelf, so if OnMouseDown hid the object, this message and
        // the next do nothing.
        obj.SendMessage("OnMouseUp");
        obj.SendMessage("OnMouseUpAsButton");

        foreach (GameObject o in scene.Values)
        {
            string text = o.GetComponent<Text>()?.text;
            if (text != before[o].text) Console.WriteLine($"{o.name}: {text}");
            if (o.activeSelf != before[o].activeSelf) Console.WriteLine($"{o.name} {(o.activeSelf ? "shown" : "hidden")}");
        }
        if (Application.loadedLevelName != null) Console.WriteLine($"Loads scene {Application.loadedLevelName}");
    }
}
