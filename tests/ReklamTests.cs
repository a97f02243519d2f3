/*
 * Checks the promo buttons, the pacing of ads, and that saved progress and settings come back
 * after the scene is reloaded.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Promo buttons, ads and the saved progress.
/// </summary>
public class ReklamTests : SahneTest
{
    [Theory]
    [InlineData("rekl1", "Tik", "com.cybevex.archer", "myrek_sa")]
    [InlineData("rekl1", "Tik2", "com.cybevex.racing", "myrek_rg")]
    [InlineData("rekl2", "Tik3", "com.cybevex.dinosaurs", "myrek_da")]
    [InlineData("rekl2", "Tik4", "com.cybevex.anaconda", "myrek_ss")]
    public void Promo_OpensTheStorePageAndLogsItsEvent(string go, string tik, string paket, string olay)
    {
        Ana.lev_i = 6;

        GameObject.Find(go).SendMessage(tik);

        // Each button sends its own tap message and opens one store page. The event carries lev_i
        // as it is (6) and uses the device model as its label.
        Assert.Equal(1, Say("OpenURL market://details?id=" + paket));
        Assert.Equal(1, Say("Analytics: " + olay + " action=6, label=" + SystemInfo.deviceModel));
    }

    [Fact]
    public void Ads_NeverTwoWithin25sAndTheInterstitialOnceLoaded()
    {
        Ana.gecis_m = 0;

        Ana.OyunBitti();
        Frames(10);
        // Say counts substrings, so the video line also counts once as shown. The second game
        // over, one second later, adds none.
        Assert.Equal(1, Say("video shown"));

        Ana.OyunBitti();
        Frames(10);
        Assert.Equal(1, Say("shown"));

        // 250 frames of 0.1 s add 25 s, after which the next game over shows the interstitial.
        Frames(250);
        Ana.OyunBitti();
        Frames(10);
        Assert.Equal(1, Say("interstitial"));
        Assert.Equal(2, Say("shown"));
    }

    [Fact]
    public void SavedProgress_SurvivesARestart()
    {
        Ana.levs[5].stars = 1;
        Ana.levs[5].rekor_puan = 777;
        Ana.levs[6].lock_b = false;
        Ana.last_lev_no = 6;
        Ana.set_dil = 2;
        Asi.MyRate();
        Ana.SaveLevs();

        Scene.Load();

        Assert.Equal(1, Ana.levs[5].stars);
        Assert.Equal(777, Ana.levs[5].rekor_puan);
        Assert.False(Ana.levs[6].lock_b);
        Assert.Equal(6u, Ana.last_lev_no);
        Assert.Equal(2, Ana.set_dil);
        Assert.True(Asi.rateilk_b);
    }
}
