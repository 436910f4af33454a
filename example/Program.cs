// The host: does the engine's part of starting the game (the first scene holds one object, "Client",
// with the Client and FPSDisplayer scripts) and passes typed input lines to the stand-in engine.
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

static class Program
{
    /// <summary>
    /// Printed for unknown commands and bad arguments; a failed when-guard on frames or focus falls
    /// through to default.
    /// </summary>
    const string Usage = "commands: frames N | click|down|up|exit PATH | mouse down|drag|up X Y | type PATH [TEXT] | focus true|false | tree [PATH] | quit";

    static void Main()
    {
        // Does the engine's part of loading the first scene: one object named Client with both
        // scripts, created before any input is read.
        var client = new GameObject("Client");
        client.AddComponent<Client>();
        client.AddComponent<Game.Debuger.FPSDisplayer>();

        string line;
        // Reads commands until standard input ends, and then still quits the engine after the
        // loop.
        while ((line = Console.ReadLine()) != null)
        {
            // Splits into at most two parts, so everything after the first word stays together;
            // "type A/B hi there" gives rest "A/B hi there".
            var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#")) continue;
            string rest = words.Length > 1 ? words[1].Trim() : "";
            switch (words[0])
            {
                case "frames" when int.TryParse(rest, out int n):
                    EngineHost.Run(n);
                    break;
                case "click": Send(rest, EventTriggerType.PointerClick); break;
                case "down": Send(rest, EventTriggerType.PointerDown); break;
                case "up": Send(rest, EventTriggerType.PointerUp); break;
                case "exit": Send(rest, EventTriggerType.PointerExit); break;
                case "mouse":
                    var m = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    // Needs exactly three parts with numeric coordinates; down and drag pass true
                    // to QueueMouse, up passes false.
                    if (m.Length == 3 && (m[0] == "down" || m[0] == "drag" || m[0] == "up")
                        && float.TryParse(m[1], out float x) && float.TryParse(m[2], out float y))
                        Input.QueueMouse(m[0] != "up", new Vector2(x, y));
                    else Console.WriteLine(Usage);
                    break;
                case "type":
                    // Splits off only the path, so the text may contain spaces; with no text the
                    // field is set to empty.
                    var t = rest.Split(' ', 2);
                    var field = EngineHost.Find(t[0])?.GetComponent<InputField>();
                    if (field == null) Console.WriteLine("no InputField at " + t[0]);
                    else field.text = t.Length > 1 ? t[1] : "";
                    break;
                case "focus" when bool.TryParse(rest, out bool focus):
                    EngineHost.Focus(focus);
                    break;
                case "tree":
                    Console.Write(EngineHost.Tree(rest.Length > 0 ? rest : null));
                    break;
                case "quit":
                    EngineHost.Quit();
                    // Returns so that the Quit after the loop is not called a second time.
                    return;
                default:
                    Console.WriteLine(Usage);
                    break;
            }
        }
        EngineHost.Quit();
    }

    /// <summary>
    /// Reports separately whether the path found nothing or the object had no handler for that
    /// event type.
    /// </summary>
    static void Send(string path, EventTriggerType type)
    {
        var target = EngineHost.Find(path);
        if (target == null) Console.WriteLine("nothing at " + path);
        else if (!EventSystem.Send(target, type)) Console.WriteLine("no handler for " + type + " at " + path);
    }
}
