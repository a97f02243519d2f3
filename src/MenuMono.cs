/*
 * Drives the game's NGUI screens as a state machine that LateUpdate advances once per frame. The
 * screen number Ana.m picks a branch, and the sub-step fields m4a, m5a, m7a, m8a and levelok_m
 * walk multi-frame sequences such as loading, level completion and game over. Other code asks for
 * work by setting Ana.re_b (run one step of the current screen) or Ana.re2_b (repaint the level
 * buttons). A branch that must keep going sets re_b again; one that does not stays idle until
 * something else sets it. Start finds the 40 level buttons and opens the level list. The helper
 * methods paint star and lock sprites, scroll the level list, format the in-play labels and choose
 * an ad call.
 */
using UnityEngine;

public class MenuMono : MonoBehaviour
{
    /// <summary>
    /// Counts ReLabels calls. The two time labels refresh only when this counter passes 3, after
    /// which it returns to 0.
    /// </summary>
    uint relabel_c;
    int gecis_c_z;

    int video_finished_c_z;
    /// <summary>
    /// Holds the last text built by MissionLabel. The pause screen and the last loading step read
    /// it instead of rebuilding it, so MissionLabel must already have run for the current level.
    /// </summary>
    string mission_s;
    float pre_t;
    /// <summary>
    /// Unscaled seconds since Ana.gecis_bloke_b was last cleared. LateUpdate clears that flag, and
    /// this counter, every 15 seconds.
    /// </summary>
    float gecis_bloke_c;
    /// <summary>
    /// Scaled seconds spent in the loading steps of screen 4. Step 0 resets it and step 3 resets it
    /// again, so each wait is timed from its own start.
    /// </summary>
    float loading_c;


    /// <summary>
    /// Runs once. It fills Ana.lev_go, paints every level button, sets the opening panel layout and
    /// asks the first LateUpdate to run screen 1.
    /// </summary>
    void Start()
    {
        relabel_c = 0;

        string lev_go_n = "v";
        int go_i = 0;

        // The level list is fixed at 40 buttons. Every loop over Ana.lev_go and Ana.levs in this
        // class uses the same bound.
        Ana.lev_go = new GameObject[40];
        for (go_i = 0; go_i < 40; go_i++)
        {
            // Names come from a 1-based number padded to three digits: index 0 finds "v001", index
            // 9 finds "v010" and index 39 finds "v040". The branch for 100 and above is not
            // reached with 40 buttons.
            int gon = go_i + 1;
            if (gon < 10) { lev_go_n = "v00" + gon.ToString(); }
            else if (gon < 100) { lev_go_n = "v0" + gon.ToString(); }
            else { lev_go_n = "v" + gon.ToString(); }

            // GameObject.Find returns only active objects, so a button that is inactive when Start
            // runs is stored as null.
            Ana.lev_go[go_i] = GameObject.Find(lev_go_n);
        }



        // Buttons are painted only after all of them have been found. Later repaints go through
        // re2_b in LateUpdate whenever star or lock data change.
        for (go_i = 0; go_i < 40; go_i++)
        {
            YildizLock(Ana.lev_go[go_i], go_i);
        }


        // Opening layout: the background, level list and control panel are visible and every other
        // panel listed is hidden. Screen 1 runs on the first LateUpdate and then redraws the full
        // set, which hides the control panel again.
        NGUITools.SetActive(Ana.panel_bg, true);
        NGUITools.SetActive(Ana.panel_levels, true);
        NGUITools.SetActive(Ana.panel_pause, false);
        NGUITools.SetActive(Ana.panel_ctrl, true);
        NGUITools.SetActive(Ana.panel_play, false);
        NGUITools.SetActive(Ana.panel_oyunbitti, false);
        NGUITools.SetActive(Ana.panel_aferin, false);
        NGUITools.SetActive(Ana.panel_msg, false);
        NGUITools.SetActive(Ana.panel_puananim, false);
        NGUITools.SetActive(Ana.panel_credits, false);
        NGUITools.SetActive(Ana.panel_settings, false);
        // Both flags are set so the first LateUpdate repaints the buttons and runs the branch for
        // screen 1.
        Ana.re_b = true;
        Ana.re2_b = true;
        Ana.m = 1;

        // Uses Ana.selected_lev_no as it already stands, so the list opens scrolled toward that
        // level.
        ScrollAyarla();


        // Starts above the 25-second threshold in GOLOReklam, so the first ad call after launch
        // can show an ad without waiting.
        Ana.adgecis_c = 90;
    }
    bool banner_oyunici_b;
    /// <summary>
    /// Runs every frame after all Update calls, so it sees flags that Update code set during the
    /// same frame. The order is: timers advance, pending button repaints run, at most one step of
    /// the current screen runs, and then the in-play timer and labels update.
    /// </summary>
    void LateUpdate()
    {
        // Unscaled time keeps these counters running while Time.timeScale is 0 on screens 6, 7 and
        // 8. Only total_timer2_c uses scaled time, so it stops on those screens.
        Ana.adgecis_c += Time.unscaledDeltaTime;
        Ana.gecis_timer_c += Time.unscaledDeltaTime;
        Ana.total_timer_c += Time.unscaledDeltaTime;
        Ana.total_timer2_c += Time.deltaTime;

        // Every 15 unscaled seconds Ana.gecis_bloke_b is cleared, whatever set it.
        gecis_bloke_c += Time.unscaledDeltaTime;
        if (gecis_bloke_c > 15)
        {
            gecis_bloke_c = 0;
            Ana.gecis_bloke_b = false;
        }

        // re2_b is a one-shot request to repaint all 40 level buttons from Ana.levs. It is cleared
        // before painting, so a request made during the repaint still counts for the next frame.
        if (Ana.re2_b)
        {
            Ana.re2_b = false;
            for (int go_i = 0; go_i < 40; go_i++)
            {
                YildizLock(Ana.lev_go[go_i], go_i);
            }
        }
        // re_b is a one-shot request to run one step of screen Ana.m. It is cleared first, so a
        // branch that sets it again also runs next frame. A branch that leaves it false does
        // nothing more until other code sets it.
        if (Ana.re_b)
        {
            Ana.re_b = false;
            // Each case shows its own set of panels. Cases 0 and 1 show the level list (1 adds
            // panel_play), 2 shows credits, 3 settings, 4 the loading sequence, 5 play, 6 pause
            // over play, 7 panel_aferin, 8 panel_oyunbitti and 9 panel_select.
            switch (Ana.m)
            {
                // Returns to the plain level list. It calls Ana.Rek123, hides every overlay,
                // rescrolls and requests a button repaint. It also turns off the play camera so
                // the UI camera clears depth only. It does not set re_b, so it runs once.
                case 0:
                    Ana.Rek123();
                    NGUITools.SetActive(Ana.panel_bg, true);
                    NGUITools.SetActive(Ana.panel_levels, true);
                    NGUITools.SetActive(Ana.panel_pause, false);
                    NGUITools.SetActive(Ana.panel_ctrl, false);
                    NGUITools.SetActive(Ana.panel_oyna, false);
                    NGUITools.SetActive(Ana.panel_play, false);
                    NGUITools.SetActive(Ana.panel_oyunbitti, false);
                    NGUITools.SetActive(Ana.panel_aferin, false);
                    NGUITools.SetActive(Ana.panel_msg, false);
                    NGUITools.SetActive(Ana.panel_puananim, false);
                    NGUITools.SetActive(Ana.panel_credits, false);
                    NGUITools.SetActive(Ana.panel_settings, false);
                    NGUITools.SetActive(Ana.panel_loading, false);
                    NGUITools.SetActive(Ana.panel_select, false);
                    ScrollAyarla();
                    Ana.re2_b = true;
                    Ana.play_cam.enabled = false;
                    UICamera.currentCamera.clearFlags = CameraClearFlags.Depth;
                    break;
                // Level list with panel_play showing details of Ana.lev_i. The branch sets re_b
                // again at its end, so while Ana.m stays 1 the whole block runs every frame,
                // including the scroll reset and button repaint, and the labels stay current.
                case 1:
                    NGUITools.SetActive(Ana.panel_bg, true);
                    NGUITools.SetActive(Ana.panel_levels, true);
                    NGUITools.SetActive(Ana.panel_pause, false);
                    NGUITools.SetActive(Ana.panel_ctrl, false);
                    NGUITools.SetActive(Ana.panel_oyna, false);
                    NGUITools.SetActive(Ana.panel_play, true);
                    NGUITools.SetActive(Ana.panel_oyunbitti, false);
                    NGUITools.SetActive(Ana.panel_aferin, false);
                    NGUITools.SetActive(Ana.panel_msg, false);
                    NGUITools.SetActive(Ana.panel_puananim, false);
                    NGUITools.SetActive(Ana.panel_credits, false);
                    NGUITools.SetActive(Ana.panel_settings, false);
                    NGUITools.SetActive(Ana.panel_loading, false);
                    NGUITools.SetActive(Ana.panel_select, false);

                    // The label is word 0 of the current language, a dash and the 1-based level:
                    // lev_i 4 shows "<word 0>-5".
                    Ana.GL_play_level.text = Ana.dil_l[Ana.set_dil][0] + "-" + (Ana.lev_i + 1).ToString();
                    Ana.GL_play_high.text = Ana.dil_l[Ana.set_dil][1] + ": " + Ana.levs[Ana.lev_i].rekor_puan.ToString();
                    // MissionLabel also stores its result in mission_s, which later screens reuse.
                    Ana.GL_play_mission.text = MissionLabel(Ana.levs[Ana.lev_i].gorev_m, Ana.levs[Ana.lev_i].gorev_h);
                    RePlayStars(Ana.levs[Ana.lev_i].stars);
                    Ana.re2_b = true;
                    // Copying the level here makes ScrollAyarla, just below, scroll toward it.
                    Ana.selected_lev_no = Ana.lev_i;
                    ScrollAyarla();
                    Ana.play_cam.enabled = false;
                    if (UICamera.currentCamera != null) { UICamera.currentCamera.clearFlags = CameraClearFlags.Depth; }
                    Ana.re_b = true;
                    break;

                // Credits panel over the background. re_b is set again, so this runs every frame
                // while Ana.m is 2.
                case 2:
                    NGUITools.SetActive(Ana.panel_bg, true);
                    NGUITools.SetActive(Ana.panel_levels, false);
                    NGUITools.SetActive(Ana.panel_pause, false);
                    NGUITools.SetActive(Ana.panel_ctrl, false);
                    NGUITools.SetActive(Ana.panel_oyna, false);
                    NGUITools.SetActive(Ana.panel_play, false);
                    NGUITools.SetActive(Ana.panel_oyunbitti, false);
                    NGUITools.SetActive(Ana.panel_aferin, false);
                    NGUITools.SetActive(Ana.panel_msg, false);
                    NGUITools.SetActive(Ana.panel_puananim, false);
                    NGUITools.SetActive(Ana.panel_credits, true);
                    NGUITools.SetActive(Ana.panel_settings, false);
                    NGUITools.SetActive(Ana.panel_loading, false);
                    NGUITools.SetActive(Ana.panel_select, false);
                    Ana.re_b = true;
                    break;

                // Settings panel. It sends "Degis" to sprite_dil and calls Ana.AyarlaraGoreUI
                // once. re_b is not set again.
                case 3:
                    NGUITools.SetActive(Ana.panel_bg, true);
                    NGUITools.SetActive(Ana.panel_levels, false);
                    NGUITools.SetActive(Ana.panel_pause, false);
                    NGUITools.SetActive(Ana.panel_ctrl, false);
                    NGUITools.SetActive(Ana.panel_oyna, false);
                    NGUITools.SetActive(Ana.panel_play, false);
                    NGUITools.SetActive(Ana.panel_oyunbitti, false);
                    NGUITools.SetActive(Ana.panel_aferin, false);
                    NGUITools.SetActive(Ana.panel_msg, false);
                    NGUITools.SetActive(Ana.panel_puananim, false);
                    NGUITools.SetActive(Ana.panel_credits, false);
                    NGUITools.SetActive(Ana.panel_settings, true);
                    NGUITools.SetActive(Ana.panel_loading, false);
                    NGUITools.SetActive(Ana.panel_select, false);
                    Ana.sprite_dil.SendMessage("Degis");
                    Ana.AyarlaraGoreUI();
                    break;

                case 4://oyuna baslar.
                    {

                        // Loading runs through m4a in the order 0, 1, 3, 5, 4, one step per frame
                        // or more. Each step sets re_b so the next one runs. Step 4 hands over to
                        // screen 5 at m5a 0.
                        switch (Ana.m4a)
                        {
                            case 0:
                                NGUITools.SetActive(Ana.panel_bg, false);
                                NGUITools.SetActive(Ana.panel_levels, false);
                                NGUITools.SetActive(Ana.panel_pause, false);
                                NGUITools.SetActive(Ana.panel_ctrl, false);
                                NGUITools.SetActive(Ana.panel_oyna, false);
                                NGUITools.SetActive(Ana.panel_play, false);
                                NGUITools.SetActive(Ana.panel_oyunbitti, false);
                                NGUITools.SetActive(Ana.panel_aferin, false);
                                NGUITools.SetActive(Ana.panel_msg, false);
                                NGUITools.SetActive(Ana.panel_puananim, false);
                                NGUITools.SetActive(Ana.panel_credits, false);
                                NGUITools.SetActive(Ana.panel_settings, false);
                                NGUITools.SetActive(Ana.panel_loading, true);
                                NGUITools.SetActive(Ana.panel_select, false);
                                Ana.m4a = 1;
                                loading_c = 0;
                                Ana.re_b = true;
                                Ana.play_cam.enabled = false;
                                UICamera.currentCamera.clearFlags = CameraClearFlags.Depth;
                                Ana.istatistiknokta_b = true;
                                banner_oyunici_b = true;
                                // The analytics call is wrapped so that an exception from Asi.Anl
                                // is only logged and loading continues.
                                try
                                {
                                    Asi.Anl("Category_play", "Action_loading", Ana.lev_i.ToString());
                                }
                                catch (System.Exception ex)
                                {
                                    Debug.Log(ex.ToString());
                                }
                                break;
                            case 1:
                                {
                                    // Reached on the frame after step 0, so panel_loading is
                                    // already active when Ana.Oyna runs. m4a moves on at once, so
                                    // Oyna runs a single time per pass through this step.
                                    loading_c += Time.deltaTime;
                                    Ana.Oyna();
                                    Ana.m4a = 3;
                                    Ana.re_b = true;
                                }
                                break;
                            case 3:
                                // Waits until loading_c passes 0.8 seconds of scaled time,
                                // rerunning each frame through re_b. While Time.timeScale is 0
                                // this wait does not end.
                                loading_c += Time.deltaTime;
                                if (loading_c > 0.8f)
                                {
                                    loading_c = 0;
                                    Ana.ilkacis_b = 0;
                                    // Every third level by 1-based number (lev_i 2, 5, 8, ...)
                                    // calls GOLO_U directly. GOLO_U shows a ready Unity ad without
                                    // checking or resetting Ana.adgecis_c. All other levels go
                                    // through the timed GOLOReklam.
                                    if ((Ana.lev_i + 1) % 3 == 0 && Ana.lev_i > 0)
                                    {
                                        GOLO_U();
                                    }
                                    else
                                    {
                                        GOLOReklam();
                                    }
                                    Ana.m4a = 5;
                                    Ana.re_b = true;
                                    pre_t = 0f;


                                }
                                else
                                {

                                    Ana.re_b = true;
                                }

                                break;
                            case 5:
                                // loading_c was reset in step 3, so this waits a further 0.2
                                // seconds of scaled time.
                                loading_c += Time.deltaTime;
                                if (loading_c > 0.2f)
                                {

                                    Ana.m4a = 4;
                                    Ana.re_b = true;
                                    pre_t = 0f;
                                    // The UI camera goes back to clearing with a solid color as
                                    // the play camera is enabled.
                                    UICamera.currentCamera.clearFlags = CameraClearFlags.SolidColor;

                                    Ana.play_cam.enabled = true;

                                }

                                else
                                {

                                    Ana.re_b = true;
                                }

                                break;
                            // Last loading step. It switches to screen 5 step 0 for the next frame
                            // and already lays out the play panels, with the three score pop-ups
                            // hidden.
                            case 4:
                                Ana.m = 5;
                                Ana.m5a = 0;
                                Ana.re_b = true;
                                NGUITools.SetActive(Ana.panel_bg, false);
                                NGUITools.SetActive(Ana.panel_levels, false);
                                NGUITools.SetActive(Ana.panel_pause, false);
                                NGUITools.SetActive(Ana.panel_ctrl, true);
                                NGUITools.SetActive(Ana.panel_oyna, true);
                                NGUITools.SetActive(Ana.panel_play, false);
                                NGUITools.SetActive(Ana.panel_oyunbitti, false);
                                NGUITools.SetActive(Ana.panel_aferin, false);
                                NGUITools.SetActive(Ana.panel_msg, false);
                                NGUITools.SetActive(Ana.panel_puananim, true);
                                NGUITools.SetActive(Ana.panel_credits, false);
                                NGUITools.SetActive(Ana.panel_settings, false);
                                NGUITools.SetActive(Ana.panel_loading, false);

                                NGUITools.SetActive(Ana.enbitti_sprite, false);
                                NGUITools.SetActive(Ana.ctrl_pauseSprite, true);
                                NGUITools.SetActive(Ana.panel_puananim, true);
                                NGUITools.SetActive(Ana.puan1.gameObject, false);
                                NGUITools.SetActive(Ana.puan2.gameObject, false);
                                NGUITools.SetActive(Ana.puan3.gameObject, false);

                                // Restarts the first UITweener found under panel_oyna each time
                                // play begins.
                                Ana.panel_oyna.GetComponentInChildren<UITweener>().enabled = true;
                                Ana.panel_oyna.GetComponentInChildren<UITweener>().ResetToBeginning();


                                // The return value is ignored. The call refreshes mission_s, which
                                // is copied into GL_oyna_mission on the next line.
                                MissionLabel(Ana.levs[Ana.lev_i].gorev_m, Ana.levs[Ana.lev_i].gorev_h);
                                Ana.GL_oyna_mission.text = mission_s;
                                break;
                        }
                    }
                    break;

                case 5://oyun

                    {
                        // Steps 0 and 1 both prepare the play layout and move to step 2, where
                        // play runs. Step 0 leaves Time.timeScale and the cameras as they are.
                        // Step 1 also resets the sprite_en_aaaa slider, sets timeScale to 1 and
                        // turns the play camera on.
                        switch (Ana.m5a)
                        {
                            case 0:
                                NGUITools.SetActive(Ana.panel_bg, false);
                                NGUITools.SetActive(Ana.panel_levels, false);
                                NGUITools.SetActive(Ana.panel_pause, false);
                                NGUITools.SetActive(Ana.panel_ctrl, true);
                                NGUITools.SetActive(Ana.panel_oyna, true);
                                NGUITools.SetActive(Ana.panel_play, false);
                                NGUITools.SetActive(Ana.panel_oyunbitti, false);
                                NGUITools.SetActive(Ana.panel_aferin, false);
                                NGUITools.SetActive(Ana.panel_msg, false);
                                NGUITools.SetActive(Ana.panel_puananim, true);
                                NGUITools.SetActive(Ana.panel_credits, false);
                                NGUITools.SetActive(Ana.panel_settings, false);
                                NGUITools.SetActive(Ana.panel_loading, false);

                                NGUITools.SetActive(Ana.enbitti_sprite, false);
                                NGUITools.SetActive(Ana.ctrl_pauseSprite, true);
                                NGUITools.SetActive(Ana.panel_puananim, true);
                                NGUITools.SetActive(Ana.puan1.gameObject, false);
                                NGUITools.SetActive(Ana.puan2.gameObject, false);
                                NGUITools.SetActive(Ana.puan3.gameObject, false);
                                NGUITools.SetActive(Ana.sprite_howtoplay, false);
                                Ana.panel_oyna.GetComponentInChildren<UITweener>().enabled = true;
                                Ana.panel_oyna.GetComponentInChildren<UITweener>().ResetToBeginning();
                                // No re_b here, so step 2 runs only when other code sets re_b.
                                // Even so, game_b becomes true on this same frame, because it is
                                // computed from m5a after the switch.
                                Ana.m5a = 2;


                                break;

                            case 1:

                                NGUITools.SetActive(Ana.panel_bg, false);
                                NGUITools.SetActive(Ana.panel_levels, false);
                                NGUITools.SetActive(Ana.panel_pause, false);
                                NGUITools.SetActive(Ana.panel_ctrl, true);
                                NGUITools.SetActive(Ana.panel_oyna, false);
                                NGUITools.SetActive(Ana.panel_play, false);
                                NGUITools.SetActive(Ana.panel_oyunbitti, false);
                                NGUITools.SetActive(Ana.panel_aferin, false);
                                NGUITools.SetActive(Ana.panel_msg, false);
                                NGUITools.SetActive(Ana.panel_puananim, true);
                                NGUITools.SetActive(Ana.panel_credits, false);
                                NGUITools.SetActive(Ana.panel_settings, false);
                                NGUITools.SetActive(Ana.panel_loading, false);

                                NGUITools.SetActive(Ana.enbitti_sprite, false);
                                NGUITools.SetActive(Ana.ctrl_pauseSprite, true);
                                NGUITools.SetActive(Ana.panel_puananim, true);
                                NGUITools.SetActive(Ana.puan1.gameObject, false);
                                NGUITools.SetActive(Ana.puan2.gameObject, false);
                                NGUITools.SetActive(Ana.puan3.gameObject, false);

                                NGUITools.SetActive(Ana.ctrl_pauseSprite, true);
                                Ana.sprite_en_aaaa.GetComponent<UISlider>().value = 0;
                                Time.timeScale = 1;

                                Ana.play_cam.enabled = true;
                                UICamera.currentCamera.clearFlags = CameraClearFlags.SolidColor;
                                Ana.m5a = 2;
                                break;
                            // Score pop-ups. m5b == 1 means a score event is waiting. When m5c is
                            // 2, m5_reg2 is copied into m5_reg and the step reruns next frame.
                            // After that, m5c == 1 clears both flags and leaves the step. So each
                            // event fills one pop-up slot.
                            case 2:
                                if (Ana.m5b == 1)
                                {
                                    if (Ana.m5c == 1)
                                    {
                                        Ana.m5b = 0;
                                        Ana.m5c = 0;
                                        break;
                                    }
                                    else if (Ana.m5c == 2)
                                    {
                                        Debug.Log("123");
                                        Ana.m5c = 1;
                                        Ana.re_b = true;
                                        Ana.m5_reg = Ana.m5_reg2;
                                    }

                                    // Fills the first of the three pop-up slots whose flag is
                                    // clear. Nothing in this class clears those flags, so once all
                                    // three are set a score is not shown here.
                                    if (!Ana.puan1_b)
                                    {
                                        Ana.puan1_b = true;
                                        Ana.puan1.text = Ana.m5_reg.ToString();
                                        NGUITools.SetActive(Ana.puan1.gameObject, true);
                                        // Indexes 0 and 1 require each pop-up to have at least two
                                        // UITweener components among itself and its children. Both
                                        // are enabled and rewound so the animation restarts.
                                        Ana.puan1.GetComponentsInChildren<UITweener>()[0].enabled = true;
                                        Ana.puan1.GetComponentsInChildren<UITweener>()[0].ResetToBeginning();
                                        Ana.puan1.GetComponentsInChildren<UITweener>()[1].enabled = true;
                                        Ana.puan1.GetComponentsInChildren<UITweener>()[1].ResetToBeginning();
                                    }
                                    else if (!Ana.puan2_b)
                                    {
                                        Ana.puan2_b = true;
                                        Ana.puan2.text = Ana.m5_reg.ToString();
                                        NGUITools.SetActive(Ana.puan2.gameObject, true);
                                        Ana.puan2.GetComponentsInChildren<UITweener>()[0].enabled = true;
                                        Ana.puan2.GetComponentsInChildren<UITweener>()[0].ResetToBeginning();
                                        Ana.puan2.GetComponentsInChildren<UITweener>()[1].enabled = true;
                                        Ana.puan2.GetComponentsInChildren<UITweener>()[1].ResetToBeginning();
                                    }
                                    else if (!Ana.puan3_b)
                                    {
                                        Ana.puan3_b = true;
                                        Ana.puan3.text = Ana.m5_reg.ToString();
                                        NGUITools.SetActive(Ana.puan3.gameObject, true);
                                        Ana.puan3.GetComponentsInChildren<UITweener>()[0].enabled = true;
                                        Ana.puan3.GetComponentsInChildren<UITweener>()[0].ResetToBeginning();
                                        Ana.puan3.GetComponentsInChildren<UITweener>()[1].enabled = true;
                                        Ana.puan3.GetComponentsInChildren<UITweener>()[1].ResetToBeginning();
                                    }
                                }
                                break;
                        }
                    }
                    break;
                case 6://pause
                    // Pause only adds panel_pause and hides the controls, leaving the other panels
                    // as they were. re_b is not set again, so this runs once per pause.
                    NGUITools.SetActive(Ana.panel_pause, true);
                    NGUITools.SetActive(Ana.ctrl_pauseSprite, false);
                    NGUITools.SetActive(Ana.panel_ctrl, false);

                    Ana.game_b = false;
                    // Freezes scaled time, which stops the level timer in the play loop.
                    Time.timeScale = 0;


                    // Reuses mission_s from the last MissionLabel call rather than rebuilding the
                    // mission text.
                    Ana.GL_pause_mission.text = mission_s;
                    Ana.GL_pause_level.text = Ana.dil_l[Ana.set_dil][0] + "-" + (Ana.lev_i + 1).ToString();
                    Ana.GL_pause_high.text = Ana.dil_l[Ana.set_dil][1] + ": " + Ana.levs[Ana.lev_i].rekor_puan.ToString();
                    // Called after panel_pause was activated, which the name lookup inside needs.
                    RePauseStars(Ana.levs[Ana.lev_i].stars);
                    
                    // Pause keeps the playback position, and the play loop restarts the music when
                    // it finds it not playing.
                    if (Ana.as_music.isPlaying) { Ana.as_music.Pause(); }
                    break;

                case 7://level ok  
                    // m7a walks 0, 1, 2. Step 0 shows panel_aferin and plays its sound, step 1
                    // scores the level once, and step 2 animates stars and buttons over unscaled
                    // time, since step 1 sets timeScale to 0.
                    switch (Ana.m7a)
                    {
                        case 0:
                            NGUITools.SetActive(Ana.panel_bg, false);
                            NGUITools.SetActive(Ana.panel_levels, false);
                            NGUITools.SetActive(Ana.panel_pause, false);
                            NGUITools.SetActive(Ana.panel_ctrl, false);
                            NGUITools.SetActive(Ana.panel_oyna, false);
                            NGUITools.SetActive(Ana.panel_play, false);
                            NGUITools.SetActive(Ana.panel_oyunbitti, false);
                            NGUITools.SetActive(Ana.panel_aferin, true);
                            NGUITools.SetActive(Ana.panel_msg, false);
                            NGUITools.SetActive(Ana.panel_puananim, false);
                            NGUITools.SetActive(Ana.panel_credits, false);
                            NGUITools.SetActive(Ana.panel_settings, false);
                            NGUITools.SetActive(Ana.panel_loading, false);

                            NGUITools.SetActive(Ana.enbitti_sprite, false);
                            NGUITools.SetActive(Ana.ctrl_pauseSprite, false);
                            Ana.GL_aferin_level.text = Ana.dil_l[Ana.set_dil][0] + "-" + (Ana.lev_i + 1).ToString();


                            Ana.m7a = 1;
                            Ana.re_b = true;
                            Ana.as_aferin.Play();
                            // Stopping means the play loop starts the music from the beginning
                            // next time.
                            if (Ana.as_music.isPlaying) { Ana.as_music.Stop(); }
                            break;

                        case 1:
                            Ana.Rek4567();
                            // sprite_myrk2 shows only for lev_i 3, 6, 9, ..., values divisible by
                            // 3 and above 2, so lev_i 0 is left out.
                            if (Ana.lev_i % 3 == 0 && Ana.lev_i > 2)
                            {
                                NGUITools.SetActive(Ana.sprite_myrk2, true);
                            }
                            else
                            {
                                NGUITools.SetActive(Ana.sprite_myrk2, false);
                            }

                            Ana.m7a = 2;
                            Ana.re_b = true;
                            Time.timeScale = 0;
                            Ana.levelok_m = 0;
                            Ana.levelok_c = 0;

                            // Thresholds are strict: with starLim1 at 100, a score of exactly 100
                            // earns 0 stars and 101 earns 1. The checks run from the highest limit
                            // down, so the first limit passed decides the count.
                            if (Ana.puan > Ana.levs[Ana.lev_i].starLim3) { Ana.levelok_star = 3; }
                            else if (Ana.puan > Ana.levs[Ana.lev_i].starLim2) { Ana.levelok_star = 2; }
                            else if (Ana.puan > Ana.levs[Ana.lev_i].starLim1) { Ana.levelok_star = 1; }
                            else { Ana.levelok_star = 0; }
                            // A new record is stored in Ana.levs at once, so in step 2 the
                            // max-score label already shows the new record.
                            if (Ana.puan > Ana.levs[Ana.lev_i].rekor_puan) { Ana.levelok_rekor_b = true; Ana.levs[Ana.lev_i].rekor_puan = Ana.puan; }
                            else { Ana.levelok_rekor_b = false; }

                            // Unlocks the next level only when this one is the furthest reached.
                            // Finishing lev_i 4 with last_lev_no at 4 sets it to 5 and unlocks
                            // levs[5], while replaying lev_i 2 changes nothing. lev_i 39 is
                            // excluded, which keeps the index within the 40 entries.
                            if ((Ana.lev_i < 39) && Ana.lev_i + 1 > Ana.last_lev_no)
                            {
                                Ana.last_lev_no = Ana.lev_i + 1;
                                Ana.levs[Ana.last_lev_no].lock_b = false;
                            }

                            // The star count never goes down: a replay that earns fewer stars
                            // keeps the stored count.
                            if (Ana.levelok_star > Ana.levs[Ana.lev_i].stars)
                            {
                                Ana.levs[Ana.lev_i].stars = Ana.levelok_star;
                            }

                            // The next time the level list opens, ScrollAyarla scrolls toward the
                            // furthest unlocked level.
                            Ana.selected_lev_no = Ana.last_lev_no;
                            break;

                        // Runs every frame because re_b is set first. levelok_c adds unscaled time
                        // because timeScale is 0 here.
                        case 2:

                            Ana.re_b = true;
                            Ana.levelok_c += Time.unscaledDeltaTime;
                            // Schedule, in seconds since step 1 zeroed levelok_c. Step 0 fills
                            // labels and hides buttons and stars. Step 1 waits to 3.5 s for star
                            // 1, step 2 to 4 s for star 2, step 3 to 4.5 s for star 3. Step 4
                            // shows the buttons after 5 s and saves. Step 5 may ask for a rating,
                            // step 6 calls GOLOReklam and step 7 idles.
                            switch (Ana.levelok_m)
                            {
                                case 0:

                                    NGUITools.SetActive(Ana.aferin_mainbt, false);
                                    NGUITools.SetActive(Ana.aferin_replaybt, false);
                                    NGUITools.SetActive(Ana.aferin_nextbt, false);
                                    Ana.aferinnewscore_label.text = Ana.puan.ToString();
                                    Ana.aferinmaxscore_label.text = Ana.levs[Ana.lev_i].rekor_puan.ToString();
                                    // The new-score tweener runs only when a record was set.
                                    // Otherwise it is disabled and rewound to its start state.
                                    if (Ana.levelok_rekor_b)
                                    {
                                        Ana.aferinnewscore_label.GetComponentInChildren<UITweener>().enabled = true;
                                    }
                                    else
                                    {
                                        Ana.aferinnewscore_label.GetComponentInChildren<UITweener>().enabled = false;
                                        Ana.aferinnewscore_label.GetComponentInChildren<UITweener>().ResetToBeginning();
                                    }

                                    Ana.missionok_label.GetComponentInChildren<UITweener>().enabled = true;
                                    Ana.missionok_label.GetComponentInChildren<UITweener>().ResetToBeginning();
                                    NGUITools.SetActive(Ana.aferin_yildiz1_sprite, false);
                                    NGUITools.SetActive(Ana.aferin_yildiz2_sprite, false);
                                    NGUITools.SetActive(Ana.aferin_yildiz3_sprite, false);

                                    Ana.levelok_m = 1;
                                    break;

                                case 1:
                                    if (Ana.levelok_c > 3.5f)
                                    {
                                        if (Ana.levelok_star > 0)
                                        {
                                            Ana.levelok_m = 2;
                                            // The isPlaying check avoids restarting the star sound
                                            // while it is still playing.
                                            if (!Ana.as_star1.isPlaying) { Ana.as_star1.Play(); }
                                            NGUITools.SetActive(Ana.aferin_yildiz1_sprite, true);
                                            Ana.aferin_yildiz1_sprite.GetComponentsInChildren<UITweener>()[0].enabled = true;
                                            Ana.aferin_yildiz1_sprite.GetComponentsInChildren<UITweener>()[0].ResetToBeginning();
                                            Ana.aferin_yildiz1_sprite.GetComponentsInChildren<UITweener>()[1].enabled = true;
                                            Ana.aferin_yildiz1_sprite.GetComponentsInChildren<UITweener>()[1].ResetToBeginning();
                                        }
                                        else
                                        {
                                            // With no stars, setting levelok_c to 10 lets step 4
                                            // pass its 5-second check on the next frame, so the
                                            // buttons appear at about 3.5 s.
                                            Ana.levelok_c = 10;
                                            Ana.levelok_m = 4;
                                        }
                                    }
                                    break;

                                case 2:
                                    if (Ana.levelok_c > 4f)
                                    {
                                        if (Ana.levelok_star > 1)
                                        {
                                            Ana.levelok_m = 3;
                                            if (!Ana.as_star2.isPlaying) { Ana.as_star2.Play(); }
                                            NGUITools.SetActive(Ana.aferin_yildiz2_sprite, true);
                                            Ana.aferin_yildiz2_sprite.GetComponentsInChildren<UITweener>()[0].enabled = true;
                                            Ana.aferin_yildiz2_sprite.GetComponentsInChildren<UITweener>()[0].ResetToBeginning();
                                            Ana.aferin_yildiz2_sprite.GetComponentsInChildren<UITweener>()[1].enabled = true;
                                            Ana.aferin_yildiz2_sprite.GetComponentsInChildren<UITweener>()[1].ResetToBeginning();

                                        }
                                        else
                                        {
                                            Ana.levelok_m = 4;
                                            // The same shortcut after one star: the buttons appear
                                            // right after 4 s.
                                            Ana.levelok_c = 10.5f;
                                        }
                                    }
                                    break;
                                case 3:
                                    if (Ana.levelok_c > 4.5f)
                                    {

                                        if (Ana.levelok_star > 2)
                                        {
                                            Ana.levelok_m = 4;
                                            if (!Ana.as_star3.isPlaying) { Ana.as_star3.Play(); }
                                            NGUITools.SetActive(Ana.aferin_yildiz3_sprite, true);
                                            Ana.aferin_yildiz3_sprite.GetComponentsInChildren<UITweener>()[0].enabled = true;
                                            Ana.aferin_yildiz3_sprite.GetComponentsInChildren<UITweener>()[0].ResetToBeginning();
                                            Ana.aferin_yildiz3_sprite.GetComponentsInChildren<UITweener>()[1].enabled = true;
                                            Ana.aferin_yildiz3_sprite.GetComponentsInChildren<UITweener>()[1].ResetToBeginning();
                                            // 6.2 is already past the 5-second check in step 4, so
                                            // the buttons follow the third star on the next frame.
                                            Ana.levelok_c = 6.2f;

                                        }
                                        else
                                        {
                                            Ana.levelok_m = 4;
                                            Ana.levelok_c = 10.5f;
                                        }
                                    }
                                    break;

                                case 4:
                                    if (Ana.levelok_c > 5)
                                    {

                                        NGUITools.SetActive(Ana.aferin_mainbt, true);
                                        NGUITools.SetActive(Ana.aferin_replaybt, true);
                                        // No next button after the last level, lev_i 39.
                                        if (Ana.lev_i < 39)
                                        {
                                            NGUITools.SetActive(Ana.aferin_nextbt, true);
                                        }
                                        // Progress is saved only here, after step 1 has updated
                                        // the record, the unlock and the stars.
                                        Ana.SaveLevs();
                                        Ana.SaveSet();
                                        Ana.levelok_m = 5;
                                    }
                                    break;

                                case 5:
                                    // Asi.MyRate is called only when completing lev_i 4, 9, 19 or
                                    // 38 (1-based levels 5, 10, 20 and 39), and only while
                                    // Asi.rateilk_b is false. Either way step 5 runs once and
                                    // moves on.
                                    if (!Asi.rateilk_b)
                                    {

                                        if (Ana.lev_i == 19)
                                        {
                                            Asi.MyRate();
                                        }
                                        if (Ana.lev_i == 4)
                                        {
                                            Asi.MyRate();
                                        }
                                        if (Ana.lev_i == 9)
                                        {
                                            Asi.MyRate();
                                        }
                                        if (Ana.lev_i == 38)
                                        {
                                            Asi.MyRate();
                                        }


                                    }
                                    Ana.levelok_m = 6;
                                    break;
                                case 6:
                                    // GOLOReklam is called once. Step 7 then does nothing while
                                    // re_b stays set, so this branch stays live until Ana.m
                                    // changes.
                                    GOLOReklam();
                                    Ana.levelok_m = 7;
                                    Ana.re_b = true;
                                    break;
                                case 7:
                                    break;

                            }
                            break;

                    }
                    break;

                case 8:
                    // m8a walks 0 to 4. Step 0 shows the panels, step 1 sets the labels, step 2
                    // freezes time after 0.51 unscaled seconds, step 3 calls GOLOReklam once and
                    // step 4 idles with re_b kept set.
                    switch (Ana.m8a)
                    {
                        case 0:
                            NGUITools.SetActive(Ana.panel_bg, false);
                            NGUITools.SetActive(Ana.panel_levels, false);
                            NGUITools.SetActive(Ana.panel_pause, false);
                            NGUITools.SetActive(Ana.panel_ctrl, false);
                            NGUITools.SetActive(Ana.panel_oyna, false);
                            NGUITools.SetActive(Ana.panel_play, false);
                            NGUITools.SetActive(Ana.panel_oyunbitti, true);
                            NGUITools.SetActive(Ana.panel_aferin, false);
                            NGUITools.SetActive(Ana.panel_msg, true);
                            NGUITools.SetActive(Ana.panel_puananim, false);
                            NGUITools.SetActive(Ana.panel_credits, false);
                            NGUITools.SetActive(Ana.panel_settings, false);
                            NGUITools.SetActive(Ana.panel_loading, false);

                            // enbitti_sprite shows only when Ana.m8c is 0.
                            if (Ana.m8c == 0) { NGUITools.SetActive(Ana.enbitti_sprite, true); } else { NGUITools.SetActive(Ana.enbitti_sprite, false); }
                            NGUITools.SetActive(Ana.ctrl_pauseSprite, false);
                            Ana.snake_die = true;
                            Ana.oyun_bitti_c = 0;
                            Ana.m8a = 1;
                            Ana.re_b = true;
                            Ana.GL_gameover_level.text = Ana.dil_l[Ana.set_dil][0] + "-" + (Ana.lev_i + 1).ToString();
                            Ana.as_gameover.Play();
                            if (Ana.as_music.isPlaying) { Ana.as_music.Stop(); }
                            // Only settings are saved on this path, not level data.
                            Ana.SaveSet();
                            break;

                        case 1:
                            Ana.Rek4567();
                            // sprite_myrk1 shows only for lev_i 4, 8, 12, ..., values divisible by
                            // 4 and above 3.
                            if (Ana.lev_i % 4 == 0 && Ana.lev_i > 3)
                            {
                                NGUITools.SetActive(Ana.sprite_myrk1, true);
                            }
                            else
                            {
                                NGUITools.SetActive(Ana.sprite_myrk1, false);
                            }

                            // Uses language word 38 when the timer reached exactly 0 and word 37
                            // otherwise. The play loop clamps zaman to 0 when it runs out, so the
                            // equality can hold.
                            if (Ana.zaman == 0)
                            {
                                Ana.engbitti_label.text = Ana.dil_l[Ana.set_dil][38] + "!!!";
                            }
                            else
                                Ana.engbitti_label.text = Ana.dil_l[Ana.set_dil][37] + "!!!";
                            Ana.m8a = 2;
                            Ana.re_b = true;
                            break;

                        case 2:
                            // Uses unscaled time because this wait ends by setting Time.timeScale
                            // to 0. Until then the time scale is left unchanged for 0.51 s.
                            Ana.oyun_bitti_c += Time.unscaledDeltaTime;
                            if (Ana.oyun_bitti_c > 0.51f)
                            {
                                Ana.oyun_bitti_c = 0;
                                Time.timeScale = 0;
                                NGUITools.SetActive(Ana.panel_oyunbitti, true);
                                NGUITools.SetActive(Ana.ctrl_pauseSprite, false);
                                Ana.m8a = 3;
                            }
                            Ana.re_b = true;
                            break;

                        case 3:
                            GOLOReklam();
                            Ana.m8a = 4;
                            Ana.re_b = true;
                            break;

                        case 4:
                            Ana.re_b = true;
                            break;

                    }
                    break;

                // panel_select over the background, with its six message sprites hidden. m9_b is
                // cleared and re_b is not set again.
                case 9:
                    NGUITools.SetActive(Ana.panel_bg, true);
                    NGUITools.SetActive(Ana.panel_levels, false);
                    NGUITools.SetActive(Ana.panel_pause, false);
                    NGUITools.SetActive(Ana.panel_ctrl, false);
                    NGUITools.SetActive(Ana.panel_oyna, false);
                    NGUITools.SetActive(Ana.panel_play, false);
                    NGUITools.SetActive(Ana.panel_oyunbitti, false);
                    NGUITools.SetActive(Ana.panel_aferin, false);
                    NGUITools.SetActive(Ana.panel_msg, false);
                    NGUITools.SetActive(Ana.panel_puananim, false);
                    NGUITools.SetActive(Ana.panel_credits, false);
                    NGUITools.SetActive(Ana.panel_settings, false);
                    NGUITools.SetActive(Ana.panel_loading, false);
                    NGUITools.SetActive(Ana.panel_select, true);
                    NGUITools.SetActive(Ana.sprite_select_msg1.gameObject, false);
                    NGUITools.SetActive(Ana.sprite_select_msg2.gameObject, false);
                    NGUITools.SetActive(Ana.sprite_select_msg3.gameObject, false);


                    NGUITools.SetActive(Ana.sprite_select_msg4.gameObject, false);
                    NGUITools.SetActive(Ana.sprite_select_msg5.gameObject, false);

                    NGUITools.SetActive(Ana.sprite_select_msg6.gameObject, false);
                    Ana.m9_b = false;
                    break;
            }
        }
        // Computed every frame whether or not re_b was set: play counts as running only in screen
        // 5 step 2.
        if (Ana.m == 5 && Ana.m5a == 2)
        {
            Ana.game_b = true;
        }
        else
        {
            Ana.game_b = false;
        }

        // m7a equals 1 here only on the frame when step 0 of screen 7 ran. The labels therefore
        // get one last refresh with the final score as the level ends.
        if (Ana.game_b || (Ana.m == 7 && Ana.m7a == 1))
        {
            ReLabels();
        }

        if (Ana.game_b)
        {
            // Music restarts whenever it is found not playing during play, including after the
            // pause screen paused it.
            if (!Ana.as_music.isPlaying) { Ana.as_music.Play(); }
            // The level timer counts down in scaled time. It is clamped before Ana.OyunBitti is
            // called, so the game-over label check in screen 8 can see exactly 0.
            Ana.zaman -= Time.deltaTime;
            if (Ana.zaman <= 0)
            {
                Ana.zaman = 0;
                Ana.OyunBitti();
            }

            // Fires once, between 1.8 s and 4 s into play. Setting m5_t to 5 moves it out of the
            // window.
            Ana.m5_t += Time.deltaTime;
            if (Ana.m5_t > 1.8f && Ana.m5_t < 4)
            {
                Ana.m5_t = 5;
                NGUITools.SetActive(Ana.sprite_howtoplay, false);
            }
        }
    }

    /// <summary>
    /// Shows a Unity Ads ad only when one is ready and otherwise does nothing. It does not touch
    /// Ana.adgecis_c, so calls made from here do not restart the 25-second gap.
    /// </summary>
    void GOLO_U()
    {
        if (UnityEngine.Advertisements.Advertisement.IsReady())
        {

            UnityEngine.Advertisements.Advertisement.Show();
        }
    }

    /// <summary>
    /// Shows at most one ad per call, and only when more than 25 unscaled seconds have passed since
    /// the last ad it showed, as counted by Ana.adgecis_c. Ana.gecis_m picks between the Asi
    /// interstitial and Unity Ads.
    /// </summary>
    void GOLOReklam()
    {
        Debug.Log("golo" + Ana.adgecis_c);
        // Mode 0 asks Asi to load an interstitial on every call. After 25 s it shows a ready Unity
        // ad, resets the timer and returns. If no Unity ad is ready, the timer keeps running so
        // the next call tries again. Before 25 s the check below also fails, so nothing is shown.
        if (Ana.gecis_m == 0)
        {
            Asi.LoadInterstial();
            if (Ana.adgecis_c > 25)
            {
                if (UnityEngine.Advertisements.Advertisement.IsReady())
                {

                    Ana.adgecis_c = 0;
                    GOLO_U();
                }
                return;
            }
        }
        // Mode 1 shows the Asi interstitial without a readiness check, counts it and drops back to
        // mode 0. Any other mode uses Unity Ads when ready. Example: with adgecis_c at 30 and
        // gecis_m at 1, the interstitial shows, gecis_showed_c rises by one and adgecis_c returns
        // to 0.
        if (Ana.adgecis_c > 25)
        {
            if (Ana.gecis_m == 1)
            {
                Asi.ShowInterstial();
                Ana.gecis_showed_c++;
                Ana.gecis_m = 0;
                Ana.adgecis_c = 0;
            }
            else
            {
                if (UnityEngine.Advertisements.Advertisement.IsReady())
                {
                    Ana.adgecis_c = 0;
                    GOLO_U();
                }
            }

        }
    }




    /// <summary>
    /// Scrolls the level list toward Ana.selected_lev_no. It sets the panel clipOffset x to +170
    /// per step and the scroll view's local x to −170 per step, keeping y and z unchanged. Does
    /// nothing if the scroll view is not assigned.
    /// </summary>
    void ScrollAyarla()
    {
        if (Ana.scrollView != null)
        {
            float nex_lev_f = Ana.selected_lev_no;
            if (nex_lev_f < 0) { nex_lev_f = 0; }
            // The step rises with the level up to a cap of 15 and falls again near the end. Level
            // 5 gives 5 (offset 850), levels 15 to 24 all give 15, level 21 gives 39 − 21 = 18
            // capped to 15, level 30 gives 9 (1530) and level 39 gives 0.
            if (nex_lev_f > 20) { nex_lev_f = 39 - nex_lev_f; }
            if (nex_lev_f > 15) { nex_lev_f = 15; }
            Ana.scrollView.panel.clipOffset = new Vector2(nex_lev_f * 170, Ana.scrollView.panel.clipOffset.y);
            Ana.scrollView.transform.localPosition = new Vector3(nex_lev_f * -170, Ana.scrollView.transform.localPosition.y, Ana.scrollView.transform.localPosition.z);
        }

    }

    void TweenDurumu(GameObject go, int no)
    {
        Ana.sv_nextlevel = 1;
        if (Ana.sv_nextlevel == no)
        {
            go.GetComponentInChildren<UITweener>().enabled = true;
            go.GetComponentInChildren<UITweener>().ResetToBeginning();
        }
    }

    /// <summary>
    /// Paints one level button from Ana.levs[lev_no] by the names of its UISprites. The lock flag
    /// wins over stars: a locked level hides "starz" and "star1" to "star3" and shows "kilit". An
    /// unlocked level shows "starz", shows star1 to starN for N stored stars and hides "kilit". For
    /// example, 2 stars turns star1 and star2 on and star3 off. Other sprite names are left alone,
    /// and an unlocked level with a star count outside 0 to 3 is not changed.
    /// </summary>
    void YildizLock(GameObject lev_bt, int lev_no)
    {
        if (Ana.levs[lev_no].lock_b)
        {
            // GetComponentsInChildren includes lev_bt's own sprite and, by default, skips inactive
            // children.
            UISprite[] uisprite_arr = lev_bt.GetComponentsInChildren<UISprite>();

            foreach (UISprite uisprite in uisprite_arr)
            {
                if (uisprite.gameObject.name == "starz")
                {
                    uisprite.enabled = false;
                }
                else if (uisprite.gameObject.name == "star1")
                {
                    uisprite.enabled = false;
                }
                else if (uisprite.gameObject.name == "star2")
                {
                    uisprite.enabled = false;
                }
                else if (uisprite.gameObject.name == "star3")
                {
                    uisprite.enabled = false;
                }
                else if (uisprite.gameObject.name == "kilit")
                {
                    uisprite.enabled = true;
                }
            }

        }
        else
        {
            if (Ana.levs[lev_no].stars == 0)
            {

                UISprite[] uisprite_arr = lev_bt.GetComponentsInChildren<UISprite>();
                foreach (UISprite uisprite in uisprite_arr)
                {

                    if (uisprite.gameObject.name == "starz")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star1")
                    {
                        uisprite.enabled = false;
                    }
                    else if (uisprite.gameObject.name == "star2")
                    {
                        uisprite.enabled = false;
                    }
                    else if (uisprite.gameObject.name == "star3")
                    {
                        uisprite.enabled = false;
                    }
                    else if (uisprite.gameObject.name == "kilit")
                    {
                        uisprite.enabled = false;
                    }
                }
            }
            else if (Ana.levs[lev_no].stars == 1)
            {
                UISprite[] uisprite_arr = lev_bt.GetComponentsInChildren<UISprite>();
                foreach (UISprite uisprite in uisprite_arr)
                {

                    if (uisprite.gameObject.name == "starz")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star1")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star2")
                    {
                        uisprite.enabled = false;
                    }
                    else if (uisprite.gameObject.name == "star3")
                    {
                        uisprite.enabled = false;
                    }
                    else if (uisprite.gameObject.name == "kilit")
                    {
                        uisprite.enabled = false;
                    }
                }
            }

            else if (Ana.levs[lev_no].stars == 2)
            {
                UISprite[] uisprite_arr = lev_bt.GetComponentsInChildren<UISprite>();
                foreach (UISprite uisprite in uisprite_arr)
                {

                    if (uisprite.gameObject.name == "starz")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star1")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star2")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star3")
                    {
                        uisprite.enabled = false;
                    }
                    else if (uisprite.gameObject.name == "kilit")
                    {
                        uisprite.enabled = false;
                    }
                }
            }
            else if (Ana.levs[lev_no].stars == 3)
            {
                UISprite[] uisprite_arr = lev_bt.GetComponentsInChildren<UISprite>();
                foreach (UISprite uisprite in uisprite_arr)
                {

                    if (uisprite.gameObject.name == "starz")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star1")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star2")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star3")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "kilit")
                    {
                        uisprite.enabled = false;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Writes the in-play labels. The score, zehir_sayisi and the mission progress gorev_c/gorev_h
    /// update on every call, and the two time labels only on every fourth call.
    /// </summary>
    void ReLabels()
    {
        Ana.ctrl_puan.text = Ana.puan.ToString();
        // Adding 0.0001 and appending "0000" keeps the string long enough for the Substring cuts
        // below, even when zaman is a whole number.
        string yazi_s = (Ana.zaman + 0.0001f).ToString() + "0000";
        // Pre-increment: relabel_c goes 1, 2, 3, 4 and the refresh runs on 4, so the time labels
        // update once every four calls.
        if (++relabel_c > 3)
        {
            relabel_c = 0;

            // The cuts truncate rather than round: 123.4 shows "123", 12.3456 shows "12.3", 5.5
            // shows "5.5" and 0.7 shows "0".
            if (Ana.zaman >= 100)
            { yazi_s = yazi_s.Substring(0, 3); }
            else if (Ana.zaman >= 10)
            { yazi_s = yazi_s.Substring(0, 4); }
            else if (Ana.zaman >= 1)
            { yazi_s = yazi_s.Substring(0, 3); }
            else
            { yazi_s = yazi_s.Substring(0, 1); }
            Ana.ctrl_time.text = yazi_s;

            // The same cuts apply to Ana.zzaman, offset by 0.01 and without padding: 7.25 becomes
            // 7.26 and shows as "7.2".
            float kal_dc = Ana.zzaman + 0.01f;
            if (kal_dc >= 100)
            { yazi_s = kal_dc.ToString().Substring(0, 3); }
            else if (kal_dc >= 10)
            { yazi_s = kal_dc.ToString().Substring(0, 4); }
            else if (kal_dc >= 1)
            { yazi_s = kal_dc.ToString().Substring(0, 3); }
            else
            { yazi_s = kal_dc.ToString().Substring(0, 1); }
            Ana.ctrl_uclabel.text = yazi_s;
        }

        Ana.ctrl_zehirlabel.text = Ana.zehir_sayisi.ToString();
        Ana.Label_gorev.text = Ana.gorev_c.ToString() + "/" + Ana.levs[Ana.lev_i].gorev_h.ToString();
    }

    /// <summary>
    /// Builds the mission text from the language table. h is the count and m offsets into the words
    /// from index 4, so m 0 uses word 4 and m 2 uses word 6. Languages 0 and 2 read word 3, count,
    /// word; language 1 reads count, word, word 3. Example: h 20, m 1 and language 0 give "&lt;word
    /// 3&gt; 20 &lt;word 5&gt;!". Any other set_dil gives a single space. The result is also stored
    /// in mission_s.
    /// </summary>
    string MissionLabel(int m, int h)
    {
        string mission_l = " ";
        switch (Ana.set_dil)
        {
            case 0:
                mission_l = Ana.dil_l[Ana.set_dil][3] + " " + h + " " + Ana.dil_l[Ana.set_dil][4 + m] + "!";
                break;
            case 1:
                mission_l = h + " " + Ana.dil_l[Ana.set_dil][4 + m] + " " + Ana.dil_l[Ana.set_dil][3] + "!";
                break;
            case 2:
                mission_l = Ana.dil_l[Ana.set_dil][3] + " " + h + " " + Ana.dil_l[Ana.set_dil][4 + m] + "!";
                break;
        }
        mission_s = mission_l;
        return mission_l;
    }

    /// <summary>
    /// Shows "starz" plus star1 to starM under the object named go_play_stars and hides the rest.
    /// This matches YildizLock for an unlocked button, without a lock sprite. An m outside 0 to 3
    /// leaves every sprite as it was.
    /// </summary>
    void RePlayStars(int m)
    {
        // The object is looked up by name on every call, so it must be active when this runs.
        // Screen 1 activates panel_play before calling.
        GameObject stars = GameObject.Find("go_play_stars");
        UISprite[] uisprite_arr = stars.GetComponentsInChildren<UISprite>();
        // Example: m 2 turns starz, star1 and star2 on and star3 off.
        switch (m)
        {
            case 0:
                foreach (UISprite uisprite in uisprite_arr)
                {

                    if (uisprite.gameObject.name == "starz")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star1")
                    {
                        uisprite.enabled = false;
                    }
                    else if (uisprite.gameObject.name == "star2")
                    {
                        uisprite.enabled = false;
                    }
                    else if (uisprite.gameObject.name == "star3")
                    {
                        uisprite.enabled = false;
                    }
                }
                break;
            case 1:
                foreach (UISprite uisprite in uisprite_arr)
                {

                    if (uisprite.gameObject.name == "starz")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star1")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star2")
                    {
                        uisprite.enabled = false;
                    }
                    else if (uisprite.gameObject.name == "star3")
                    {
                        uisprite.enabled = false;
                    }
                }
                break;
            case 2:
                foreach (UISprite uisprite in uisprite_arr)
                {

                    if (uisprite.gameObject.name == "starz")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star1")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star2")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star3")
                    {
                        uisprite.enabled = false;
                    }
                }
                break;
            case 3:
                foreach (UISprite uisprite in uisprite_arr)
                {

                    if (uisprite.gameObject.name == "starz")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star1")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star2")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star3")
                    {
                        uisprite.enabled = true;
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Same painting as RePlayStars, but for the object named go_pause_stars. The pause screen
    /// calls it after panel_pause was activated, which the name lookup needs.
    /// </summary>
    void RePauseStars(int m)
    {
        GameObject stars = GameObject.Find("go_pause_stars");
        UISprite[] uisprite_arr = stars.GetComponentsInChildren<UISprite>();
        switch (m)
        {
            case 0:
                foreach (UISprite uisprite in uisprite_arr)
                {

                    if (uisprite.gameObject.name == "starz")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star1")
                    {
                        uisprite.enabled = false;
                    }
                    else if (uisprite.gameObject.name == "star2")
                    {
                        uisprite.enabled = false;
                    }
                    else if (uisprite.gameObject.name == "star3")
                    {
                        uisprite.enabled = false;
                    }
                }
                break;
            case 1:
                foreach (UISprite uisprite in uisprite_arr)
                {

                    if (uisprite.gameObject.name == "starz")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star1")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star2")
                    {
                        uisprite.enabled = false;
                    }
                    else if (uisprite.gameObject.name == "star3")
                    {
                        uisprite.enabled = false;
                    }
                }
                break;
            case 2:
                foreach (UISprite uisprite in uisprite_arr)
                {

                    if (uisprite.gameObject.name == "starz")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star1")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star2")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star3")
                    {
                        uisprite.enabled = false;
                    }
                }
                break;
            case 3:
                foreach (UISprite uisprite in uisprite_arr)
                {

                    if (uisprite.gameObject.name == "starz")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star1")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star2")
                    {
                        uisprite.enabled = true;
                    }
                    else if (uisprite.gameObject.name == "star3")
                    {
                        uisprite.enabled = true;
                    }
                }
                break;
        }
    }
}
