using UnityEngine;
using Xunit;

public class Werbung : SzenenTest
{
    [Fact]
    public void WerbungUndBanner()
    {
        Lade("Level01");
        // The scene's AdManager is the one Instance points to.
        Assert.Same(Finde<AdManager>("AdManager"), AdManager.Instance);
        Assert.Equal("YOUR_BANNER_AD_UNIT_ID", Ads.bannerId);
        Assert.Equal("YOUR_VIDEO_AD_UNIT_ID", Ads.videoId);
        // Online, both ads are ready once the level has loaded, and there is a single subscriber
        // to video events.
        Assert.True(Ads.isInterstitialReady());
        Assert.True(Ads.isRewardedVideoReady());
        Assert.Equal(1, Ads.rewardedVideoSubscribers);
        Assert.Equal("defaultBanner", Ads.bannerShowing);

        // One call shows the interstitial and removes the banner.
        Finde<RemoveBn>("RemoveBn").RemoveBnn();
        Assert.Equal(1, Ads.interstitialsShown);
        Assert.Null(Ads.bannerShowing);
    }

    [Fact]
    public void OhneFertigesInterstitialWirdEinsGeladen()
    {
        Application.internetReachability = NetworkReachability.NotReachable;
        // The level loads offline, so no interstitial is loaded.
        Lade("Level01");
        Assert.False(Ads.isInterstitialReady());
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        // With nothing ready, the call shows nothing and loads one instead, which succeeds now
        // that the network is back.
        Finde<RemoveBn>("RemoveBn").RemoveBnn();
        Assert.Equal(0, Ads.interstitialsShown);
        Assert.True(Ads.isInterstitialReady());
    }

    [Fact]
    public void BonusNachBelohnungsvideo()
    {
        Lade("Level01");
        Finde<Pause>("Pause").pause();
        var ad = AdManager.Instance;
        // Starting the load resumes time and the clock's sound; the loading text shows and the
        // button is disabled and black.
        ad.StartLoadRev();
        Assert.Equal(1f, Time.timeScale);
        Assert.True(Finde<AudioSource>("EierUhr").enabled);
        Assert.False(ad.RevStartTxT.enabled);
        Assert.True(ad.RevLoadTxT.enabled);
        Assert.False(ad.RevStartButton.enabled);
        Assert.Equal(Color.black, ad.RevStartButton.image.color);

        Ads.rewardedVideoEvent("onAdClosed", string.Empty);
        EngineHost.Run(1.4f);
        Assert.Equal(0, Ads.rewardedVideosShown);
        Assert.False(Sichtbar("revBonus"));
        EngineHost.Run(0.2f);
        Assert.Equal(1, Ads.rewardedVideosShown);
        Assert.True(Sichtbar("revBonus"));
        Assert.True(ad.RevStartTxT.enabled);
        Assert.False(ad.RevLoadTxT.enabled);
        Assert.True(ad.RevStartButton.enabled);
        Assert.Equal(Color.white, ad.RevStartButton.image.color);
        Assert.False(Sichtbar("pMenu"));

        // After a success, the failure text is still off 9 seconds later.
        EngineHost.Run(9f);
        Assert.False(ad.RevFailLoadTxT.enabled);
        Assert.Equal(Color.white, ad.RevStartButton.image.color);
    }

    [Fact]
    public void OhneNetzSchlaegtDasVideoFehl()
    {
        Application.internetReachability = NetworkReachability.NotReachable;
        Lade("Level01");
        var ad = AdManager.Instance;
        ad.StartLoadRev();
        // Offline the video never loads: the failure text must appear between 8.8 and 9.2 seconds,
        // with the button enabled again in red and no bonus.
        EngineHost.Run(8.8f);
        Assert.False(ad.RevFailLoadTxT.enabled);
        EngineHost.Run(0.4f);
        Assert.True(ad.RevFailLoadTxT.enabled);
        Assert.False(ad.RevLoadTxT.enabled);
        Assert.True(ad.RevStartButton.enabled);
        Assert.Equal(Color.red, ad.RevStartButton.image.color);
        Assert.False(Sichtbar("revBonus"));
    }
}
