// Does Unity's part, and no more, on the engine stand-in in stubs/UnityEngine: builds the scene that
// Unity would load for the splash or a room, runs its frames, feeds the mouse from standard input and
// prints what the player would see change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes {
    public const float FrameSeconds = 0.25f;
    static readonly Color Dim = new Color(0.3f, 0.3f, 0.3f, 1);

    /// <summary>
    /// Builds the scene "FlashScene" or "Room_3" … "Room_8" as its Unity scene would hold it and
    /// returns its script. A room's script sits on an object of its own, apart from the room object
    /// with RotateObject that it turns; puzzle k (letters A, B, …) has its target at X = Y = 40·k,
    /// Z = 0, a solve window of ±5 (Z 0 … 5) and a near window of ±20 (Z 0 … 20).
    /// </summary>
    public static MonoBehaviour Load(string name) {
        EngineLoop.NewScene();
        var type = typeof(FlashScene).Assembly.GetType(name);
        if (type == typeof(FlashScene)) return new GameObject(name).AddComponent<FlashScene>();

        var puzzles = type.GetFields().Count(f => f.Name.StartsWith("PuzzleCount"));
        new GameObject("HintSystem").AddComponent<HintSystem>().puzzleCount = new bool[puzzles];
        var finishPanel = new GameObject("FinishPanel");
        finishPanel.SetActive(false);
        new GameObject("PausePanel").AddComponent<PausePanel>().FinishPanel = finishPanel;

        var roomObject = new GameObject("Room");
        roomObject.AddComponent<RotateObject>();
        var room = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(new GameObject(name), null);
        foreach (var field in type.GetFields()) {
            if (field.FieldType == typeof(Transform)) {
                field.SetValue(room, roomObject.transform);
            } else if (field.FieldType == typeof(GameObject)) {
                field.SetValue(room, new GameObject(field.Name));
            } else if (field.FieldType == typeof(Image)) {
                var image = new GameObject(field.Name).AddComponent<Image>();
                // Counters start dim and bars out; Room_4 never puts Bar2_3 out itself.
                if (field.Name.StartsWith("PuzzleCount")) image.color = Dim; else image.enabled = false;
                field.SetValue(room, image);
            } else if (field.FieldType == typeof(AudioSource)) {
                field.SetValue(room, new GameObject(field.Name).AddComponent<AudioSource>());
            } else if (field.FieldType == typeof(float)) {
                var bar = field.Name.StartsWith("Bar");
                var letter = field.Name.Substring(bar ? 3 : 0);
                var k = letter[0] - 'A' + 1;
                var half = bar ? 20f : 5f;
                var more = letter.Substring(1).StartsWith("more");
                field.SetValue(room, letter.EndsWith("Z") ? (more ? 0 : half) : 40 * k + (more ? -half : half));
            }
        }
        return room;
    }

    /// <summary>The room object that a room's script turns.</summary>
    public static Transform RoomOf(MonoBehaviour room) => (Transform)room.GetType().GetField("RoomGameObject").GetValue(room);

    /// <summary>Runs one frame, with the mouse button held and moved by dx, dy, or up.</summary>
    public static void Frame(float dx, float dy, bool held) {
        Input.SetMouseButton(0, held);
        Input.SetAxis("Mouse X", dx);
        Input.SetAxis("Mouse Y", dy);
        EngineLoop.Step(FrameSeconds);
    }

    /// <summary>What the player sees of a room, by field name: new or changed entries are what changed.</summary>
    static Dictionary<string, string> Look(MonoBehaviour room) {
        var seen = new Dictionary<string, string>();
        foreach (var field in room.GetType().GetFields()) {
            switch (field.GetValue(room)) {
                case GameObject shown:
                    seen[field.Name] = field.Name + (shown.activeSelf ? " shown" : " hidden");
                    break;
                case Image image:
                    seen[field.Name] = field.Name + (image.color == Color.white ? " white" : image.enabled ? " lit" : " out");
                    break;
                case AudioSource beep:
                    seen[field.Name + beep.playCount] = beep.playCount > 0 ? "beep" : "";
                    break;
            }
        }
        var slots = HintSystem.hintSystem.puzzleCount;
        for (var i = 0; i < slots.Length; i++) seen["hint" + i] = slots[i] ? $"hint slot {i} set" : "";
        seen["Stop"] = RoomOf(room).GetComponent<RotateObject>().Stop ? "room stopped" : "";
        seen["FinishPanel"] = PausePanel.Pause.FinishPanel.activeSelf ? "finish panel shown" : "";
        return seen;
    }

    static int Main(string[] args) {
        var name = args.FirstOrDefault();
        if (name != "FlashScene" && !(name?.Length == 6 && name.StartsWith("Room_") && name[5] >= '3' && name[5] <= '8')) {
            Console.Error.WriteLine("usage: dotnet run --project example -- FlashScene|Room_3|…|Room_8");
            return 2;
        }
        var script = Load(name);
        if (script is FlashScene) {
            var seconds = 0f;
            while (SceneManager.requestedScene == null && seconds < 60) {
                EngineLoop.Step(FrameSeconds);
                seconds += FrameSeconds;
            }
            Console.WriteLine($"{name} loads \"{SceneManager.requestedScene}\" after {seconds} s");
            return SceneManager.requestedScene == null ? 1 : 0;
        }

        float Bound(string field) => (float)script.GetType().GetField(field).GetValue(script);
        for (var letter = 'A'; script.GetType().GetField(letter + "moreThanX") != null; letter++) {
            var windows = "XYZ".Select(axis => $"{axis} {Bound($"{letter}moreThan{axis}")} … {Bound($"{letter}lessThan{axis}")}");
            Console.WriteLine($"puzzle {letter - 'A' + 1} solves at {string.Join(", ", windows)}");
        }

        var before = Look(script);
        var frame = 0;
        for (string line; (line = Console.ReadLine()) != null;) {
            var mouse = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            float dx = 0, dy = 0;
            if (mouse.Length > 0 && (mouse.Length != 2
                || !float.TryParse(mouse[0], NumberStyles.Float, CultureInfo.InvariantCulture, out dx)
                || !float.TryParse(mouse[1], NumberStyles.Float, CultureInfo.InvariantCulture, out dy))) {
                Console.Error.WriteLine("a line is \"dx dy\" (a drag) or empty (button up)");
                continue;
            }
            Frame(dx, dy, mouse.Length > 0);
            var after = Look(script);
            var changed = after.Where(p => p.Value != "" && (!before.TryGetValue(p.Key, out var was) || was != p.Value));
            var angles = RoomOf(script).eulerAngles;
            Console.WriteLine($"frame {++frame}: ({angles.x}, {angles.y}, {angles.z}) {string.Join(", ", changed.Select(p => p.Value))}");
            before = after;
        }
        return 0;
    }
}
