/*
 * Stand-in for the Google Mobile Ads plug-in (no registry serves it): the members ReklamScript
 * calls. Loading completes at once; showing prints one line, and a rewarded ad then hands its
 * reward to the callback. A shown full-screen ad is used up until it is loaded again.
 */
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class LoadAdError
    {
    }

    public class Reward
    {
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition
    {
        Bottom
    }

    public class BannerView
    {
        bool loaded;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
        }

        public void LoadAd(AdRequest request) { loaded = true; }

        public void Show()
        {
            if (loaded) Console.WriteLine("[ad] banner shown");
        }

        public void Hide() { Console.WriteLine("[ad] banner hidden"); }
    }

    public class InterstitialAd
    {
        bool used;

        public static void Load(string adUnitId, AdRequest request, Action<InterstitialAd, LoadAdError> adLoadCallback)
        {
            adLoadCallback(new InterstitialAd(), null);
        }

        public bool CanShowAd() => !used;

        public void Show()
        {
            used = true;
            Console.WriteLine("[ad] interstitial shown");
        }
    }

    public class RewardedAd
    {
        bool used;

        public static void Load(string adUnitId, AdRequest request, Action<RewardedAd, LoadAdError> adLoadCallback)
        {
            adLoadCallback(new RewardedAd(), null);
        }

        public bool CanShowAd() => !used;

        public void Show(Action<Reward> userRewardEarnedCallback)
        {
            used = true;
            Console.WriteLine("[ad] rewarded shown");
            userRewardEarnedCallback(new Reward());
        }
    }
}
