/*
 * The game's ads over Google Mobile Ads: one banner that is shown or hidden, one interstitial and
 * one rewarded ad. A full-screen ad is shown only once it has loaded and is used up by showing:
 * the next interstitial is asked for here, the next rewarded ad by the caller that granted the
 * reward. The ad unit ids are Google's published test ids.
 */
using System;
using GoogleMobileAds.Api;

public static class ReklamScript
{
    const string BannerId = "ca-app-pub-3940256099942544/6300978111";
    const string InterstitialId = "ca-app-pub-3940256099942544/1033173712";
    const string RewardedId = "ca-app-pub-3940256099942544/5224354917";

    static BannerView banner;
    static InterstitialAd interstitial;
    static RewardedAd rewarded;

    public static void BannerGoster()
    {
        if (banner == null)
        {
            banner = new BannerView(BannerId, AdSize.Banner, AdPosition.Bottom);
            banner.LoadAd(new AdRequest());
        }
        banner.Show();
    }

    public static void BannerGizle()
    {
        if (banner != null)
        {
            banner.Hide();
        }
    }

    public static void InterstitialReklamAl()
    {
        InterstitialAd.Load(InterstitialId, new AdRequest(), (ad, error) => interstitial = ad);
    }

    public static void InsterstitialGoster()
    {
        if (interstitial != null && interstitial.CanShowAd())
        {
            interstitial.Show();
            InterstitialReklamAl();
        }
    }

    public static void RewardedReklamAl()
    {
        RewardedAd.Load(RewardedId, new AdRequest(), (ad, error) => rewarded = ad);
    }

    public static bool RewardedReklamHazirMi()
    {
        return rewarded != null && rewarded.CanShowAd();
    }

    public static void RewardedReklamGoster(Action<Reward> odulVerildi)
    {
        if (RewardedReklamHazirMi())
        {
            rewarded.Show(odulVerildi);
        }
    }
}
