/*
 * Plays a level through the shared harness. Oyna loads it from screen 4, Puanla posts score
 * events, and Bitir completes it from screen 7 and waits out 60 frames of 0.1 s. Assertions read
 * the state number m, HUD labels, the time scale and the logged lines counted by Say. Because
 * level starts also log ad attempts, some counts are compared with a count taken earlier.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// A level from loading to its end: play, pause, level complete and game over.
/// </summary>
public class OyunTests : SahneTest
{
    [Fact]
    public void StartALevel_LoadsResetsTheLevelAndMakesOneAdAttempt()
    {
        // Left over from a game over: frozen time and the last score.
        Time.timeScale = 0;
        // Both are set before loading, so the asserts show that starting a level restores time and
        // clears the score.
        Ana.puan = 99;

        Ana.lev_i = 0;
        Ana.m4a = 0;
        Ekran(4);
        Assert.Equal("panel_loading", Paneller());
        Frames(20);

        // Twenty frames of 0.1 s reach state 5 and take at most 2 s off the level's time limit,
        // hence the range.
        Assert.Equal(5, Ana.m);
        Assert.Equal(2, Ana.m5a);
        Assert.True(Ana.game_b);
        Assert.True(Ana.play_cam.enabled);
        Assert.Equal(0, Ana.puan);
        Assert.InRange(Ana.zaman, Ana.levs[0].zamanLim - 2, Ana.levs[0].zamanLim);
        Assert.Equal(1, Say("shown"));
    }

    [Fact]
    public void Play_OneScoreEventShowsOnePopUpAndTheNextEventTheNextSlot()
    {
        Oyna(0);

        // Each event lights the next free pop-up: 50 goes to puan1, then 70 to puan2, while puan3
        // stays hidden.
        Puanla(50);
        Assert.Equal("50", Ana.puan1.text);
        Assert.True(Ana.puan1.gameObject.activeSelf);
        Assert.False(Ana.puan2.gameObject.activeSelf);

        Puanla(70);
        Assert.Equal("70", Ana.puan2.text);
        Assert.False(Ana.puan3.gameObject.activeSelf);
    }

    /// <summary>
    /// Posts a score event as the play field does and runs its frames.
    /// </summary>
    static void Puanla(int puan)
    {
        Ana.m5_reg2 = puan;
        Ana.m5b = 1;
        Ana.m5c = 2;
        Ana.re_b = true;
        Frames(3);
    }

    [Fact]
    public void Play_HudShowsScorePoisonAndMission()
    {
        Oyna(0);
        Ana.puan = 120;
        Ana.zehir_sayisi = 2;
        Ana.gorev_c = 3;

        Frames(1);

        Assert.Equal("120", Ana.ctrl_puan.text);
        Assert.Equal("2", Ana.ctrl_zehirlabel.text);
        // Level 0 asks for 5 apples, so 3 eaten reads 3/5.
        Assert.Equal("3/5", Ana.Label_gorev.text);
    }

    /// <summary>
    /// ReLabels cuts the time to 3 characters from 100, 4 from 10, 3 from 1 and 1 below.
    /// </summary>
    [Theory]
    [InlineData(123.4f, "123")]
    [InlineData(12.3f, "12.3")]
    [InlineData(9.8f, "9.8")]
    [InlineData(0.5f, "0")]
    public void Play_TimeLabelWidths(float zaman, string yazi)
    {
        Oyna(0);
        Ana.zaman = zaman;

        // The label is rebuilt on every fourth frame; frames of no time keep zaman as it is.
        for (int i = 0; i < 4; i++) { Scene.Frame(0f); }

        Assert.Equal(yazi, Ana.ctrl_time.text);
    }

    [Fact]
    public void Play_TimeRunningOutEndsInGameOverWithTheTimeUpWord()
    {
        Oyna(0);
        Ana.zaman = 0.25f;

        // Three frames of 0.1 s use up 0.25 s, and the extra frames let the switch to state 8
        // happen.
        Frames(5);

        Assert.Equal(8, Ana.m);
        Assert.Equal("Time's Up!!!", Ana.engbitti_label.text);
        Assert.True(Ana.enbitti_sprite.activeSelf);
    }

    [Fact]
    public void PauseAndResume_FreezeTimeThenBringItAndTheGameCameraBack()
    {
        Ana.levs[0].stars = 2;
        Oyna(0);

        Ekran(6);
        float zaman = Ana.zaman;
        // Five frames while paused must leave zaman unchanged, because the time scale is 0.
        Frames(5);

        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(zaman, Ana.zaman);
        Assert.False(Ana.as_music.isPlaying);
        Assert.Equal("Level-1", Ana.GL_pause_level.text);
        Assert.Equal("Eat 5 apples!", Ana.GL_pause_mission.text);
        Assert.True(Yanik("go_pause_stars", "star2"));
        Assert.False(Yanik("go_pause_stars", "star3"));

        // Screen 5 is requested with m5a at 1, a different sub-step from the 2 left after loading.
        Ana.m5a = 1;
        Ekran(5);
        Frames(1);

        Assert.Equal(1f, Time.timeScale);
        Assert.True(Ana.play_cam.enabled);
        Assert.True(Ana.zaman < zaman);
        Assert.True(Ana.as_music.isPlaying);
    }

    [Fact]
    public void LevelComplete_StarsByTheStrictLimits()
    {
        // A score equal to starLim3 earns only 2 stars and one point more earns 3, so the limit is
        // strict.
        Bitir(0, Ana.levs[0].starLim3);
        Assert.Equal(2, Ana.levs[0].stars);

        Bitir(0, Ana.levs[0].starLim3 + 1);
        Assert.Equal(3, Ana.levs[0].stars);
        Assert.True(Ana.aferin_yildiz3_sprite.activeSelf);
    }

    [Fact]
    public void LevelComplete_KeepsTheBestAndUnlocksOnceThenSavesAfterTheAnimation()
    {
        Bitir(0, 350);

        Assert.True(Ana.levelok_rekor_b);
        Assert.False(Ana.levs[1].lock_b);
        Assert.True(Ana.aferin_nextbt.activeSelf);
        Assert.Equal(1, Say("shown"));

        // Completing level 1 unlocks level 2 and moves last_lev_no to 2. The lower 120 on level 0
        // sets no record and keeps its 3 stars.
        Bitir(1, 10);
        Bitir(0, 120);

        Assert.False(Ana.levelok_rekor_b);
        Assert.Equal(2u, Ana.last_lev_no);
        Assert.Equal(3, Ana.levs[0].stars);

        Scene.Load();

        Assert.Equal(3, Ana.levs[0].stars);
        // After a reload the best score of 350 is the one saved, and level 3 stays locked because
        // level 2 was never completed.
        Assert.Equal(350, Ana.levs[0].rekor_puan);
        Assert.False(Ana.levs[2].lock_b);
        Assert.True(Ana.levs[3].lock_b);
    }

    [Fact]
    public void LevelComplete_AsksForARatingOnTheLevelShownAs5WhileNotYetRated()
    {
        string magaza = "market://details?id=" + Application.identifier;

        Bitir(4, 0);
        // Level index 4 is shown as level 5. The second completion asks nothing more, so the store
        // page is logged once.
        Assert.Equal(1, Say(magaza));

        Bitir(4, 0);
        Assert.Equal(1, Say(magaza));
    }

    [Fact]
    public void GameOver_WithTimeLeftShowsTheGameOverWordAndMakesOneAdAttempt()
    {
        Oyna(1);
        Ana.m8c = 1;
        Ana.adgecis_c = 90;
        // This count is taken first, because loading the level already made an ad attempt.
        int shown = Say("shown");

        Ana.OyunBitti();
        Frames(10);

        Assert.Equal("Game Over!!!", Ana.engbitti_label.text);
        Assert.False(Ana.enbitti_sprite.activeSelf);
        Assert.True(Ana.rekl2.activeSelf);
        Assert.Equal(shown + 1, Say("shown"));
    }
}
