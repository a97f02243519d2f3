using UnityEngine;

/// <summary>
/// One level: its mission, star limits and time limit, and the player's progress on it.
/// </summary>
public class Lev
{
    /// <summary>
    /// Mission type; its noun is at index 4 + gorev_m of the language table.
    /// </summary>
    public int gorev_m;
    /// <summary>
    /// How many the mission asks for.
    /// </summary>
    public int gorev_h;
    public int starLim1;
    public int starLim2;
    public int starLim3;
    /// <summary>
    /// Seconds of play before the countdown ends the game.
    /// </summary>
    public float zamanLim;
    public int rekor_puan;
    public int stars;
    public bool lock_b;
}

/// <summary>
/// The shared game state. The scene holds it beside MenuMono: Awake finds the scene objects that
/// the screens use, builds the levels and the language table, and reads back the saved progress.
/// </summary>
public class Ana : MonoBehaviour
{
    // Screen state machine: m is the screen, m4a to m8a its sub-steps, re_b asks for one step.
    public static int m;
    public static int m4a;
    public static int m5a;
    public static int m7a;
    public static int m8a;
    public static bool re_b;
    public static bool re2_b;
    public static bool game_b;
    public static bool m9_b;

    // Score pop-ups: the play field posts a score in m5_reg2 with m5b = 1 and m5c = 2.
    public static int m5b;
    public static int m5c;
    public static int m5_reg;
    public static int m5_reg2;
    public static float m5_t;
    public static bool puan1_b;
    public static bool puan2_b;
    public static bool puan3_b;

    // The level being played.
    public static Lev[] levs;
    public static GameObject[] lev_go;
    public static uint lev_i;
    public static uint last_lev_no;
    public static uint selected_lev_no;
    public static int puan;
    public static int gorev_c;
    public static int zehir_sayisi;
    public static float zaman;
    public static float zzaman;
    /// <summary>
    /// 0 when the game ends by time; the play field sets it for other endings.
    /// </summary>
    public static int m8c;
    public static bool snake_die;
    public static float oyun_bitti_c;
    public static int sv_nextlevel;

    // Level complete.
    public static int levelok_m;
    public static float levelok_c;
    public static int levelok_star;
    public static bool levelok_rekor_b;

    // Ads and timers.
    public static float adgecis_c;
    /// <summary>
    /// 1 once an interstitial has loaded; GOLOReklam then shows it.
    /// </summary>
    public static int gecis_m;
    public static int gecis_showed_c;
    public static float gecis_timer_c;
    public static bool gecis_bloke_b;
    public static float total_timer_c;
    public static float total_timer2_c;
    public static int ilkacis_b;
    public static bool istatistiknokta_b;

    // Settings.
    public static int set_dil;
    /// <summary>
    /// dil_l[language][slot]: 0 level, 1 high score, 2 the language's name, 3 mission verb, 4 + m
    /// mission nouns, 37 game over, 38 time is up.
    /// </summary>
    public static string[][] dil_l;

    // Scene objects, found by name in Awake.
    public static GameObject panel_bg;
    public static GameObject panel_levels;
    public static GameObject panel_pause;
    public static GameObject panel_ctrl;
    public static GameObject panel_oyna;
    public static GameObject panel_play;
    public static GameObject panel_oyunbitti;
    public static GameObject panel_aferin;
    public static GameObject panel_msg;
    public static GameObject panel_puananim;
    public static GameObject panel_credits;
    public static GameObject panel_settings;
    public static GameObject panel_loading;
    public static GameObject panel_select;
    public static GameObject enbitti_sprite;
    public static GameObject ctrl_pauseSprite;
    public static GameObject sprite_howtoplay;
    public static GameObject sprite_en_aaaa;
    public static GameObject sprite_myrk1;
    public static GameObject sprite_myrk2;
    public static GameObject sprite_dil;
    public static GameObject aferin_mainbt;
    public static GameObject aferin_replaybt;
    public static GameObject aferin_nextbt;
    public static GameObject aferin_yildiz1_sprite;
    public static GameObject aferin_yildiz2_sprite;
    public static GameObject aferin_yildiz3_sprite;
    public static GameObject rekl1;
    public static GameObject rekl2;
    public static UILabel GL_play_level;
    public static UILabel GL_play_high;
    public static UILabel GL_play_mission;
    public static UILabel GL_oyna_mission;
    public static UILabel GL_pause_mission;
    public static UILabel GL_pause_level;
    public static UILabel GL_pause_high;
    public static UILabel GL_aferin_level;
    public static UILabel GL_gameover_level;
    public static UILabel GL_settings_dil;
    public static UILabel ctrl_puan;
    public static UILabel ctrl_time;
    public static UILabel ctrl_uclabel;
    public static UILabel ctrl_zehirlabel;
    public static UILabel Label_gorev;
    public static UILabel puan1;
    public static UILabel puan2;
    public static UILabel puan3;
    public static UILabel aferinnewscore_label;
    public static UILabel aferinmaxscore_label;
    public static UILabel missionok_label;
    public static UILabel engbitti_label;
    public static UISprite sprite_select_msg1;
    public static UISprite sprite_select_msg2;
    public static UISprite sprite_select_msg3;
    public static UISprite sprite_select_msg4;
    public static UISprite sprite_select_msg5;
    public static UISprite sprite_select_msg6;
    public static Camera play_cam;
    public static UIScrollView scrollView;
    public static AudioSource as_music;
    public static AudioSource as_aferin;
    public static AudioSource as_gameover;
    public static AudioSource as_star1;
    public static AudioSource as_star2;
    public static AudioSource as_star3;

    /// <summary>
    /// Keeps the scene objects, builds the 40 levels and the language table, and reads back the
    /// saved progress and settings. Every object is still active here, so Find sees them all.
    /// </summary>
    void Awake()
    {
        panel_bg = GameObject.Find("panel_bg");
        panel_levels = GameObject.Find("panel_levels");
        panel_pause = GameObject.Find("panel_pause");
        panel_ctrl = GameObject.Find("panel_ctrl");
        panel_oyna = GameObject.Find("panel_oyna");
        panel_play = GameObject.Find("panel_play");
        panel_oyunbitti = GameObject.Find("panel_oyunbitti");
        panel_aferin = GameObject.Find("panel_aferin");
        panel_msg = GameObject.Find("panel_msg");
        panel_puananim = GameObject.Find("panel_puananim");
        panel_credits = GameObject.Find("panel_credits");
        panel_settings = GameObject.Find("panel_settings");
        panel_loading = GameObject.Find("panel_loading");
        panel_select = GameObject.Find("panel_select");
        enbitti_sprite = GameObject.Find("enbitti_sprite");
        ctrl_pauseSprite = GameObject.Find("ctrl_pauseSprite");
        sprite_howtoplay = GameObject.Find("sprite_howtoplay");
        sprite_en_aaaa = GameObject.Find("sprite_en_aaaa");
        sprite_myrk1 = GameObject.Find("sprite_myrk1");
        sprite_myrk2 = GameObject.Find("sprite_myrk2");
        sprite_dil = GameObject.Find("sprite_dil");
        aferin_mainbt = GameObject.Find("aferin_mainbt");
        aferin_replaybt = GameObject.Find("aferin_replaybt");
        aferin_nextbt = GameObject.Find("aferin_nextbt");
        aferin_yildiz1_sprite = GameObject.Find("aferin_yildiz1_sprite");
        aferin_yildiz2_sprite = GameObject.Find("aferin_yildiz2_sprite");
        aferin_yildiz3_sprite = GameObject.Find("aferin_yildiz3_sprite");
        rekl1 = GameObject.Find("rekl1");
        rekl2 = GameObject.Find("rekl2");
        GL_play_level = Bul<UILabel>("GL_play_level");
        GL_play_high = Bul<UILabel>("GL_play_high");
        GL_play_mission = Bul<UILabel>("GL_play_mission");
        GL_oyna_mission = Bul<UILabel>("GL_oyna_mission");
        GL_pause_mission = Bul<UILabel>("GL_pause_mission");
        GL_pause_level = Bul<UILabel>("GL_pause_level");
        GL_pause_high = Bul<UILabel>("GL_pause_high");
        GL_aferin_level = Bul<UILabel>("GL_aferin_level");
        GL_gameover_level = Bul<UILabel>("GL_gameover_level");
        GL_settings_dil = Bul<UILabel>("GL_settings_dil");
        ctrl_puan = Bul<UILabel>("ctrl_puan");
        ctrl_time = Bul<UILabel>("ctrl_time");
        ctrl_uclabel = Bul<UILabel>("ctrl_uclabel");
        ctrl_zehirlabel = Bul<UILabel>("ctrl_zehirlabel");
        Label_gorev = Bul<UILabel>("Label_gorev");
        puan1 = Bul<UILabel>("puan1");
        puan2 = Bul<UILabel>("puan2");
        puan3 = Bul<UILabel>("puan3");
        aferinnewscore_label = Bul<UILabel>("aferinnewscore_label");
        aferinmaxscore_label = Bul<UILabel>("aferinmaxscore_label");
        missionok_label = Bul<UILabel>("missionok_label");
        engbitti_label = Bul<UILabel>("engbitti_label");
        sprite_select_msg1 = Bul<UISprite>("sprite_select_msg1");
        sprite_select_msg2 = Bul<UISprite>("sprite_select_msg2");
        sprite_select_msg3 = Bul<UISprite>("sprite_select_msg3");
        sprite_select_msg4 = Bul<UISprite>("sprite_select_msg4");
        sprite_select_msg5 = Bul<UISprite>("sprite_select_msg5");
        sprite_select_msg6 = Bul<UISprite>("sprite_select_msg6");
        play_cam = Bul<Camera>("play_cam");
        scrollView = Bul<UIScrollView>("scrollView");
        as_music = Bul<AudioSource>("as_music");
        as_aferin = Bul<AudioSource>("as_aferin");
        as_gameover = Bul<AudioSource>("as_gameover");
        as_star1 = Bul<AudioSource>("as_star1");
        as_star2 = Bul<AudioSource>("as_star2");
        as_star3 = Bul<AudioSource>("as_star3");

        // Missions cycle through the three types; targets, star limits and time grow with the
        // level. Only the first level starts unlocked.
        levs = new Lev[40];
        for (int i = 0; i < 40; i++)
        {
            levs[i] = new Lev();
            levs[i].gorev_m = i % 3;
            levs[i].gorev_h = 5 + i / 2;
            levs[i].starLim1 = 100 + 20 * i;
            levs[i].starLim2 = 2 * levs[i].starLim1;
            levs[i].starLim3 = 3 * levs[i].starLim1;
            levs[i].zamanLim = 60 + 2 * i;
            levs[i].stars = PlayerPrefs.GetInt("stars" + i, 0);
            levs[i].rekor_puan = PlayerPrefs.GetInt("rekor" + i, 0);
            levs[i].lock_b = PlayerPrefs.GetInt("lock" + i, i == 0 ? 0 : 1) == 1;
        }
        last_lev_no = (uint)PlayerPrefs.GetInt("last_lev_no", 0);
        // The level list opens on the furthest unlocked level.
        lev_i = last_lev_no;
        selected_lev_no = last_lev_no;
        set_dil = PlayerPrefs.GetInt("set_dil", 0);
        Asi.rateilk_b = PlayerPrefs.GetInt("rateilk_b", 0) == 1;

        dil_l = new string[3][];
        dil_l[0] = Dil("Level", "High Score", "English", "Eat", "Game Over", "Time's Up", "apples", "mice", "eggs");
        dil_l[1] = Dil("Bölüm", "Rekor", "Türkçe", "ye", "Oyun Bitti", "Süre Bitti", "elma", "fare", "yumurta");
        dil_l[2] = Dil("Nivel", "Récord", "Español", "Come", "Fin del juego", "Se acabó el tiempo", "manzanas", "ratones", "huevos");
    }

    /// <summary>
    /// The component T on the scene object of that name.
    /// </summary>
    static T Bul<T>(string ad) where T : Component
    {
        return GameObject.Find(ad).GetComponent<T>();
    }

    /// <summary>
    /// One language's row of the table. Slots that nothing reads stay empty.
    /// </summary>
    static string[] Dil(string level, string high, string ad, string gorev, string bitti, string zamanBitti, params string[] nesne_l)
    {
        string[] dil = new string[39];
        for (int i = 0; i < dil.Length; i++) { dil[i] = ""; }
        dil[0] = level;
        dil[1] = high;
        dil[2] = ad;
        dil[3] = gorev;
        nesne_l.CopyTo(dil, 4);
        dil[37] = bitti;
        dil[38] = zamanBitti;
        return dil;
    }

    /// <summary>
    /// Starts level lev_i from nothing. Time.timeScale comes back to 1 here, since pause, level
    /// complete and game over leave it at 0 and the loading steps wait on scaled time.
    /// </summary>
    public static void Oyna()
    {
        puan = 0;
        gorev_c = 0;
        zehir_sayisi = 0;
        zzaman = 0;
        m5_t = 0;
        m5b = 0;
        m5c = 0;
        puan1_b = false;
        puan2_b = false;
        puan3_b = false;
        m8c = 0;
        zaman = levs[lev_i].zamanLim;
        Time.timeScale = 1;
    }

    /// <summary>
    /// Asks for the game-over screen.
    /// </summary>
    public static void OyunBitti()
    {
        m = 8;
        m8a = 0;
        re_b = true;
    }

    /// <summary>
    /// Stores each level's stars, record and lock, and the furthest unlocked level.
    /// </summary>
    public static void SaveLevs()
    {
        for (int i = 0; i < levs.Length; i++)
        {
            PlayerPrefs.SetInt("stars" + i, levs[i].stars);
            PlayerPrefs.SetInt("rekor" + i, levs[i].rekor_puan);
            PlayerPrefs.SetInt("lock" + i, levs[i].lock_b ? 1 : 0);
        }
        PlayerPrefs.SetInt("last_lev_no", (int)last_lev_no);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Stores the language and whether the player was asked to rate.
    /// </summary>
    public static void SaveSet()
    {
        PlayerPrefs.SetInt("set_dil", set_dil);
        PlayerPrefs.SetInt("rateilk_b", Asi.rateilk_b ? 1 : 0);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Level list promotions: archer and racing.
    /// </summary>
    public static void Rek123()
    {
        NGUITools.SetActive(rekl1, true);
        NGUITools.SetActive(rekl2, false);
    }

    /// <summary>
    /// Level complete and game over promotions: dinosaurs and anaconda.
    /// </summary>
    public static void Rek4567()
    {
        NGUITools.SetActive(rekl1, false);
        NGUITools.SetActive(rekl2, true);
    }

    /// <summary>
    /// Draws the settings panel: the chosen language's name.
    /// </summary>
    public static void AyarlaraGoreUI()
    {
        GL_settings_dil.text = dil_l[set_dil][2];
    }
}
