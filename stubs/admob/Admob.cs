// Stand-in for the ad plug-in (namespace admob), not the ad service: no ad is fetched or drawn.
// An ad loads only while Application.internetReachability is not NotReachable, showing one uses it
// up, and what was shown is counted so that a test can read it.
using UnityEngine;

namespace admob
{
    public delegate void AdmobEventHandler(string eventName, string msg);

    public static class AdmobEvent
    {
        public const string onRewarded = "onRewarded";
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public static class AdPosition
    {
        public const int TOP_CENTER = 1;
    }

    public class Admob
    {
        static Admob instance;

        bool interstitialReady, rewardedVideoReady;

        public static Admob Instance() => instance ?? (instance = new Admob());

        /// <summary>Drops the plug-in's state, for tests.</summary>
        public static void Reset() => instance = null;

        public event AdmobEventHandler rewardedVideoEventHandler;

        public string bannerId { get; private set; }
        public string videoId { get; private set; }
        public int interstitialsShown { get; private set; }
        public int rewardedVideosShown { get; private set; }

        /// <summary>The name of the banner showing, or null.</summary>
        public string bannerShowing { get; private set; }

        public int rewardedVideoSubscribers => rewardedVideoEventHandler?.GetInvocationList().Length ?? 0;

        static bool online => Application.internetReachability != NetworkReachability.NotReachable;

        public void initAdmob(string bannerId, string videoId)
        {
            this.bannerId = bannerId;
            this.videoId = videoId;
        }

        public void loadInterstitial() => interstitialReady |= online;

        public bool isInterstitialReady() => interstitialReady;

        public void showInterstitial()
        {
            if (!interstitialReady) return;
            interstitialReady = false;
            interstitialsShown++;
        }

        public void loadRewardedVideo(string unitId) => rewardedVideoReady |= online;

        public bool isRewardedVideoReady() => rewardedVideoReady;

        /// <summary>The player watches it to the end: onRewarded follows.</summary>
        public void showRewardedVideo()
        {
            if (!rewardedVideoReady) return;
            rewardedVideoReady = false;
            rewardedVideosShown++;
            rewardedVideoEvent(AdmobEvent.onRewarded, string.Empty);
        }

        /// <summary>Raises an event of the video player's, as the device would.</summary>
        public void rewardedVideoEvent(string eventName, string msg) => rewardedVideoEventHandler?.Invoke(eventName, msg);

        public void showBannerRelative(AdSize size, int position, int marginY, string name) => bannerShowing = name;

        public void removeBanner(string name)
        {
            if (bannerShowing == name) bannerShowing = null;
        }
    }
}
