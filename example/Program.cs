// Does the engine's part for the scripts: each line of standard input, "Script [Method] [field=value ...]",
// builds that script as its scene would and sends it a click (OnMouseDown) or a button press (Method).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Reads commands from standard input until input ends or a script raises
// Application.QuitRequested. Each command names a script type, an optional method and field
// values. The script is built by reflection: each GameObject field gets a new object that is shown
// only for the value "on", and each InputField field gets the given text or "". After the call,
// the host prints each object whose active state changed and any scene that was loaded; a failure
// prints its type and message.
bool quitting = false;
Application.QuitRequested += () => quitting = true;
string line;
while (!quitting && (line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    try
    {
        var values = words.Skip(1).Where(w => w.Contains('=')).Select(w => w.Split('=', 2)).ToDictionary(p => p[0], p => p[1]);
        // The second word is the method only when it has no "=": "ChestPuzzle Calculate Input1=2"
        // calls Calculate, and "PickUp item=on" calls OnMouseDown.
        var method = words.Length > 1 && !words[1].Contains('=') ? words[1] : "OnMouseDown";
        var type = typeof(PickUp).Assembly.GetType(words[0]);
        var script = Activator.CreateInstance(type);
        var objects = new Dictionary<string, GameObject>();
        foreach (var field in type.GetFields())
        {
            values.TryGetValue(field.Name, out var value);
            if (field.FieldType == typeof(GameObject))
            {
                var item = objects[field.Name] = new GameObject();
                item.SetActive(value == "on");
                field.SetValue(script, item);
            }
            else if (field.FieldType == typeof(InputField))
                field.SetValue(script, new InputField { text = value ?? "" });
        }
        var before = objects.ToDictionary(o => o.Key, o => o.Value.IsActive);
        // Clearing the name means only a load made during this call is reported.
        SceneManager.LastLoaded = null;
        type.GetMethod(method).Invoke(script, null);
        foreach (var (name, item) in objects)
            if (item.IsActive != before[name])
                Console.WriteLine($"{name}: {(item.IsActive ? "shown" : "hidden")}");
        if (SceneManager.LastLoaded != null)
            Console.WriteLine($"scene: {SceneManager.LastLoaded}");
    }
    catch (Exception e)
    {
        // Invoke wraps anything the script throws in another exception, so the inner one is
        // reported when there is one.
        var error = e.InnerException ?? e;
        Console.WriteLine($"{error.GetType().Name}: {error.Message}");
    }
}
if (quitting) Console.WriteLine("The game quits.");
