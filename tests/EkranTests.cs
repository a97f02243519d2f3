/*
 * Drives the menu screens by setting Ana's static state, requesting a screen number with Ekran and
 * running frames. It then reads back the active panels, lit sprites and label texts. Screen 0 is
 * the level list, 1 is level detail, 2 credits, 3 settings and 9 select.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The menu screens: the level list at start, level detail, credits, settings and select.
/// </summary>
public class EkranTests : SahneTest
{
    [Fact]
    public void Start_DrawsSavedStarsTheNextLevelOpenAndLaterOnesLocked()
    {
        // Progress is saved with SaveLevs and the scene is then reloaded, so the list below is
        // drawn from the saved prefs.
        Ana.levs[0].stars = 2;
        Ana.levs[1].lock_b = false;
        Ana.last_lev_no = 1;
        Ana.SaveLevs();

        Scene.Load();
        Frames(1);

        // Buttons are named from v001, so index 39 is v040. The open v002 shows its empty-star
        // sprite, and the locked v003 shows no stars.
        Assert.Equal("v040", Ana.lev_go[39].name);
        Assert.True(Yanik("v001", "star2"));
        Assert.False(Yanik("v001", "star3"));
        Assert.True(Yanik("v002", "starz"));
        Assert.False(Yanik("v002", "kilit"));
        Assert.True(Yanik("v003", "kilit"));
        Assert.False(Yanik("v003", "starz"));
        Assert.True(Ana.panel_levels.activeSelf);
        Assert.Equal(170f, Ana.scrollView.panel.clipOffset.x);
    }

    [Fact]
    public void LevelList_ShowsOnlyItsPanelsPromos123AndRedrawnStars()
    {
        // This is not saved, so star1 lighting up shows that entering screen 0 redraws the stars
        // from the fields.
        Ana.levs[0].stars = 1;

        Ekran(0);
        Frames(1);

        Assert.Equal("panel_bg panel_levels", Paneller());
        Assert.True(Ana.rekl1.activeSelf);
        Assert.False(Ana.rekl2.activeSelf);
        Assert.True(Yanik("v001", "star1"));
        Assert.False(Ana.play_cam.enabled);
    }

    [Fact]
    public void LevelDetail_LabelsInLanguage1CountFirstAndInLanguage0()
    {
        Ana.lev_i = 3;
        Ana.levs[3].rekor_puan = 420;
        Ana.levs[3].stars = 1;
        Ana.set_dil = 1;

        Ekran(1);

        // The shown number is the index plus one, so lev_i 3 reads as level 4.
        Assert.Equal("Bölüm-4", Ana.GL_play_level.text);
        Assert.Equal("Rekor: 420", Ana.GL_play_high.text);
        Assert.Equal("6 elma ye!", Ana.GL_play_mission.text);
        Assert.True(Yanik("go_play_stars", "star1"));
        Assert.False(Yanik("go_play_stars", "star2"));

        // The screen redraws every frame while it is shown.
        Ana.set_dil = 0;
        Frames(1);
        Assert.Equal("Eat 6 apples!", Ana.GL_play_mission.text);
    }

    [Fact]
    public void Credits_ShowsTheCreditsPanel()
    {
        Ekran(2);

        Assert.Equal("panel_bg panel_credits", Paneller());
    }

    [Fact]
    public void Settings_ShowsTheFlagAndNameOfTheChosenLanguage()
    {
        Ana.set_dil = 2;

        Ekran(3);

        Assert.Equal("panel_bg panel_settings", Paneller());
        Assert.Equal("flag_es", Ana.sprite_dil.GetComponent<UISprite>().spriteName);
        Assert.Equal("Español", Ana.GL_settings_dil.text);
    }

    [Fact]
    public void Select_ShowsItsPanelWithTheSixMessagesHidden()
    {
        Ekran(9);

        Assert.Equal("panel_bg panel_select", Paneller());
        foreach (UISprite msg in new[] { Ana.sprite_select_msg1, Ana.sprite_select_msg2, Ana.sprite_select_msg3, Ana.sprite_select_msg4, Ana.sprite_select_msg5, Ana.sprite_select_msg6 })
        {
            Assert.False(msg.gameObject.activeSelf);
        }
    }

    /// <summary>
    /// ScrollAyarla's cases from its comment: below 21 as it is, above 20 counted from the end, and
    /// at most 15 buttons.
    /// </summary>
    [Theory]
    [InlineData(10u, 1700f)]
    [InlineData(30u, 1530f)]
    [InlineData(22u, 2550f)]
    public void LevelList_ScrollsToTheSelectedLevel(uint lev, float offset)
    {
        // Offsets step by 170 a button: 10 gives 1700, 30 gives 1530, and 22 is held at the
        // 15-button cap of 2550.
        Ana.selected_lev_no = lev;

        Ekran(0);

        Assert.Equal(offset, Ana.scrollView.panel.clipOffset.x);
        // The scroll view moves by the opposite of the clip offset.
        Assert.Equal(-offset, Ana.scrollView.transform.localPosition.x);
    }
}
