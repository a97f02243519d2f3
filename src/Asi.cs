using System.Collections.Generic;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Analytics;

/// <summary>
/// Analytics, the interstitial ad and the rating request, shared by the menu and the promo buttons.
/// </summary>
public static class Asi
{
    /// <summary>
    /// Google's public test interstitial unit.
    /// </summary>
    const string gecis_id = "ca-app-pub-3940256099942544/1033173712";
    static InterstitialAd gecis;

    /// <summary>
    /// True once the player was asked to rate. Saved with the settings.
    /// </summary>
    public static bool rateilk_b;

    /// <summary>
    /// Sends one analytics event named by the category, with the action and label as its data.
    /// </summary>
    public static void Anl(string kategori, string aksiyon, string etiket)
    {
        Analytics.CustomEvent(kategori, new Dictionary<string, object> { { "action", aksiyon }, { "label", etiket } });
    }

    /// <summary>
    /// Requests an interstitial. Once loaded, gecis_m = 1 lets GOLOReklam show it.
    /// </summary>
    public static void LoadInterstial()
    {
        gecis = new InterstitialAd(gecis_id);
        gecis.OnAdLoaded += (sender, args) => { Ana.gecis_m = 1; };
        gecis.LoadAd(new AdRequest.Builder().Build());
    }

    /// <summary>
    /// Shows the interstitial if one has loaded.
    /// </summary>
    public static void ShowInterstial()
    {
        if (gecis != null && gecis.IsLoaded()) { gecis.Show(); }
    }

    /// <summary>
    /// Opens this game's store page for a rating, and remembers that it was asked.
    /// </summary>
    public static void MyRate()
    {
        Application.OpenURL("market://details?id=" + Application.identifier);
        rateilk_b = true;
        Ana.SaveSet();
    }
}
