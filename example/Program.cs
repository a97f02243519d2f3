// The start: loads the scene stand-in and plays the Unity player's part, reading one command a line
// from standard input until it ends. `set` and `tap` stand in for the game's other scripts (its menu
// buttons and its play field), which this part of the game does not hold. See README.md.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

Scene.Load();
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (w.Length == 0 || w[0].StartsWith("#")) { continue; }
    Console.WriteLine("> " + line);
    try
    {
        switch (w[0])
        {
            case "frames":
                float s = w.Length > 2 ? float.Parse(w[2], CultureInfo.InvariantCulture) : 0.1f;
                for (int i = int.Parse(w[1]); i > 0; i--) { Scene.Frame(s); }
                break;
            case "set":
                FieldInfo f = typeof(Ana).GetField(w[1]);
                f.SetValue(null, Convert.ChangeType(w[2], f.FieldType, CultureInfo.InvariantCulture));
                break;
            case "tap":
                GameObject button = GameObject.Find(w[1]);
                if (button == null) { Console.WriteLine(w[1] + " is not active"); }
                else { button.SendMessage(w[2]); }
                break;
            case "show":
                if (w.Length > 1) { ShowObject(w[1]); }
                else { ShowPanels(); }
                break;
            default:
                Console.WriteLine("commands: frames N [S], set NAME VALUE, tap OBJECT METHOD, show [OBJECT]");
                break;
        }
    }
    catch (Exception ex)
    {
        // As the Unity player does, an exception in a script is logged and the player goes on.
        Console.WriteLine(ex);
    }
}

/// <summary>
/// Each active panel of Ana with the text of the labels shown on it.
/// </summary>
static void ShowPanels()
{
    foreach (FieldInfo f in typeof(Ana).GetFields(BindingFlags.Public | BindingFlags.Static))
    {
        GameObject panel = f.GetValue(null) as GameObject;
        if (!f.Name.StartsWith("panel_") || !panel.activeSelf) { continue; }
        Console.WriteLine(f.Name);
        foreach (UILabel label in panel.GetComponentsInChildren<UILabel>())
        {
            Console.WriteLine("  " + label.gameObject.name + ": " + label.text);
        }
    }
}

/// <summary>
/// Whether the object is active, and its enabled sprites with the sprite names that are set.
/// </summary>
static void ShowObject(string name)
{
    GameObject go = GameObject.Find(name);
    if (go == null)
    {
        Console.WriteLine(name + ": not active");
        return;
    }
    string sprites = "";
    foreach (UISprite sprite in go.GetComponentsInChildren<UISprite>())
    {
        if (!sprite.enabled) { continue; }
        sprites += " " + sprite.gameObject.name + (sprite.spriteName == null ? "" : "(" + sprite.spriteName + ")");
    }
    Console.WriteLine(name + ": active; sprites on:" + sprites);
}
