// Stand-in for the game's Unity scene and the Unity player that runs it. Engine scenes are not
// written, so Load builds the blank named objects that the scripts look up, with the components that
// the code reads, and then the player loop runs the scripts as Unity does.
using System.Collections.Generic;
using UnityEngine;

public static class Scene
{
    /// <summary>
    /// One line a parent: its name, then the children made under it. A name's components follow it
    /// after "+". A parent that is not yet made is made at the top of the scene.
    /// </summary>
    static readonly string[] sahne =
    {
        "ana+Ana+MenuMono",
        "ui_cam+Camera+UICamera",
        "play_cam+Camera",
        "rekl1+rekl1_sc",
        "rekl2+rekl2_sc",
        "as_music+AudioSource",
        "as_aferin+AudioSource",
        "as_gameover+AudioSource",
        "as_star1+AudioSource",
        "as_star2+AudioSource",
        "as_star3+AudioSource",
        "panel_bg",
        "panel_credits",
        "panel_loading",
        "panel_levels scrollView+UIScrollView+UIPanel",
        "panel_pause GL_pause_mission+UILabel GL_pause_level+UILabel GL_pause_high+UILabel go_pause_stars",
        "panel_ctrl ctrl_puan+UILabel ctrl_time+UILabel ctrl_uclabel+UILabel ctrl_zehirlabel+UILabel Label_gorev+UILabel ctrl_pauseSprite sprite_en_aaaa+UISlider",
        "panel_oyna GL_oyna_mission+UILabel+UITweener sprite_howtoplay",
        "panel_play GL_play_level+UILabel GL_play_high+UILabel GL_play_mission+UILabel go_play_stars",
        "panel_oyunbitti GL_gameover_level+UILabel engbitti_label+UILabel sprite_myrk1",
        "panel_aferin GL_aferin_level+UILabel aferinnewscore_label+UILabel+UITweener aferinmaxscore_label+UILabel missionok_label+UILabel+UITweener"
            + " aferin_yildiz1_sprite+UITweener+UITweener aferin_yildiz2_sprite+UITweener+UITweener aferin_yildiz3_sprite+UITweener+UITweener"
            + " aferin_mainbt aferin_replaybt aferin_nextbt sprite_myrk2",
        "panel_msg enbitti_sprite",
        "panel_puananim puan1+UILabel+UITweener+UITweener puan2+UILabel+UITweener+UITweener puan3+UILabel+UITweener+UITweener",
        "panel_settings sprite_dil+UISprite+dil_sc GL_settings_dil+UILabel",
        "panel_select sprite_select_msg1+UISprite sprite_select_msg2+UISprite sprite_select_msg3+UISprite sprite_select_msg4+UISprite sprite_select_msg5+UISprite sprite_select_msg6+UISprite",
        "go_play_stars starz+UISprite star1+UISprite star2+UISprite star3+UISprite",
        "go_pause_stars starz+UISprite star1+UISprite star2+UISprite star3+UISprite",
    };

    /// <summary>
    /// Unloads the open scene, builds the scene anew with its 40 level buttons v001 to v040 under the
    /// scroll view, and runs Awake and then Start on every script, as a new player does.
    /// </summary>
    public static void Load()
    {
        GameObject.scene.Clear();
        Time.timeScale = 1f;
        List<string> satir_l = new List<string>(sahne);
        string butonlar = "scrollView";
        for (int i = 1; i <= 40; i++)
        {
            string ad = "v" + i.ToString("000");
            butonlar += " " + ad;
            satir_l.Add(ad + " starz+UISprite star1+UISprite star2+UISprite star3+UISprite kilit+UISprite");
        }
        satir_l.Insert(sahne.Length, butonlar);

        Dictionary<string, GameObject> ebeveyn_l = new Dictionary<string, GameObject>();
        foreach (string satir in satir_l)
        {
            string[] ad_l = satir.Split(' ');
            GameObject ebeveyn;
            if (!ebeveyn_l.TryGetValue(ad_l[0].Split('+')[0], out ebeveyn)) { ebeveyn = Yap(ad_l[0], null, ebeveyn_l); }
            for (int i = 1; i < ad_l.Length; i++) { Yap(ad_l[i], ebeveyn, ebeveyn_l); }
        }
        UICamera.currentCamera = GameObject.Find("ui_cam").GetComponent<Camera>();
        Run("Awake");
        Run("Start");
    }

    /// <summary>
    /// Makes one object from "name+Component+Component" under the parent.
    /// </summary>
    static GameObject Yap(string tanim, GameObject ebeveyn, Dictionary<string, GameObject> ebeveyn_l)
    {
        string[] p = tanim.Split('+');
        GameObject go = new GameObject(p[0]);
        if (ebeveyn != null) { go.transform.parent = ebeveyn.transform; }
        for (int i = 1; i < p.Length; i++)
        {
            go.AddComponent(typeof(Scene).Assembly.GetType(p[i]) ?? typeof(Scene).Assembly.GetType("UnityEngine." + p[i]));
        }
        ebeveyn_l[p[0]] = go;
        return go;
    }

    /// <summary>
    /// One frame of the player loop: the frame's seconds into Time, then Update and LateUpdate on
    /// the enabled scripts of active objects.
    /// </summary>
    public static void Frame(float seconds)
    {
        Time.unscaledDeltaTime = seconds;
        Time.deltaTime = seconds * Time.timeScale;
        Run("Update");
        Run("LateUpdate");
    }

    static void Run(string method)
    {
        foreach (GameObject go in GameObject.scene.ToArray())
        {
            if (!go.activeInHierarchy) { continue; }
            foreach (Component c in go.components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && mb.enabled) { mb.Call(method); }
            }
        }
    }
}
