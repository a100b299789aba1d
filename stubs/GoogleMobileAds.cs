// Stand-in for Google Mobile Ads (GoogleMobileAds.Api): no network. Each ad's state follows the
// calls made on it, and each change is printed as one line.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize("SmartBanner");
        public static readonly AdSize MediumRectangle = new AdSize("MediumRectangle");

        readonly string name;

        AdSize(string name) => this.name = name;

        public override string ToString() => name;
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    /// <summary>A banner shows once it is loaded.</summary>
    public class BannerView
    {
        readonly string adUnitId;
        readonly AdSize adSize;
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Engine.Print($"banner {adUnitId} loaded: {adSize} at {position}");
            Show();
        }

        public void Show() => Engine.Print($"banner {adUnitId} shown");

        public void Hide() => Engine.Print($"banner {adUnitId} hidden");

        public void Destroy() => Engine.Print($"banner {adUnitId} destroyed");
    }

    /// <summary>Loaded from LoadAd until it is shown; the player closes it as soon as it shows.</summary>
    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

        public event EventHandler<EventArgs> OnAdClosed;

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Engine.Print($"interstitial {adUnitId} loaded");
        }

        public bool IsLoaded() => loaded;

        public void Show()
        {
            loaded = false;
            Engine.Print($"interstitial {adUnitId} shown");
            Engine.Print($"interstitial {adUnitId} closed");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            loaded = false;
            Engine.Print($"interstitial {adUnitId} destroyed");
        }
    }
}
