// Stand-in for the Google Mobile Ads interstitial (GoogleMobileAds.Api): an ad service cannot run
// here, so a requested ad loads at once and showing it only logs that it was shown.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public event EventHandler<EventArgs> OnAdLoaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            if (OnAdLoaded != null) { OnAdLoaded(this, EventArgs.Empty); }
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            Debug.Log("AdMob: interstitial " + adUnitId + " shown");
        }
    }
}
