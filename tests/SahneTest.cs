using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// Ana's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Loads the scene stand-in anew on cleared prefs before each test, and keeps what Debug.Log printed.
/// </summary>
public abstract class SahneTest
{
    readonly StringWriter log = new StringWriter();

    protected SahneTest()
    {
        PlayerPrefs.DeleteAll();
        Console.SetOut(log);
        Scene.Load();
    }

    protected static void Frames(int n)
    {
        for (int i = 0; i < n; i++) { Scene.Frame(0.1f); }
    }

    /// <summary>
    /// Requests screen m as MenuMono's summary says, with its sub-step already set, and runs a frame.
    /// </summary>
    protected static void Ekran(int m)
    {
        Ana.m = m;
        Ana.re_b = true;
        Frames(1);
    }

    /// <summary>
    /// Starts level lev from the loading screen and runs until the game is on.
    /// </summary>
    protected static void Oyna(uint lev)
    {
        Ana.lev_i = lev;
        Ana.m4a = 0;
        Ekran(4);
        Frames(20);
    }

    /// <summary>
    /// Completes level lev with that score and lets the 5 s animation run out.
    /// </summary>
    protected static void Bitir(uint lev, int puan)
    {
        Ana.lev_i = lev;
        Ana.puan = puan;
        Ana.m7a = 0;
        Ekran(7);
        Frames(60);
    }

    /// <summary>
    /// The active panels, in Ana's order, as "panel_bg panel_levels".
    /// </summary>
    protected static string Paneller()
    {
        List<string> acik_l = new List<string>();
        foreach (FieldInfo f in typeof(Ana).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            if (f.Name.StartsWith("panel_") && ((GameObject)f.GetValue(null)).activeSelf) { acik_l.Add(f.Name); }
        }
        return string.Join(" ", acik_l);
    }

    /// <summary>
    /// Whether the child sprite of that name under the named object is enabled.
    /// </summary>
    protected static bool Yanik(string go, string sprite)
    {
        return GameObject.Find(go).GetComponentsInChildren<UISprite>().Single(s => s.gameObject.name == sprite).enabled;
    }

    /// <summary>
    /// How many times the text was logged.
    /// </summary>
    protected int Say(string text)
    {
        return log.ToString().Split(text).Length - 1;
    }
}
