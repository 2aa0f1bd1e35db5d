/*
 * Drives banner, interstitial and rewarded-video ads through the AdMob plugin singleton, and
 * controls the UI of a rewarded-video button. Start publishes this instance and initialises the
 * plugin with the two ids. It then preloads both full-screen ad types and subscribes to
 * rewarded-video events. StartLoadRev puts the button into a loading state and starts TimeLoadRev,
 * which polls LoadRewardVideo every 1.5 seconds. If a video is ready it is shown and the polling
 * stops; otherwise the button shows a failure state after five attempts. A reward event activates
 * revBonus.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using admob;
using UnityEngine.UI;

public class AdManager : MonoBehaviour

{

    /// <summary>
    /// This is set only in Start, so it stays null until this component has started, and the last
    /// instance to start replaces any earlier one.
    /// </summary>
    public static AdManager Instance
    {
        get;
        set;
    }

    public string bannerId;
    public string videoId;

    public GameObject revBonus;
    public Text RevStartTxT;
    public Text RevLoadTxT;
    public Text RevFailLoadTxT;
    public Button RevStartButton;

    public GameObject pMenu;

    // Start is called before the first frame update
    void Start()
    {
        AdManager.Instance = this;
        //初始化admob
        Admob.Instance().initAdmob(bannerId, videoId);
        //加载全屏视频
        Admob.Instance().loadInterstitial();
        Admob.Instance().loadRewardedVideo("YOUR_REWARDED_VIDEO_AD_UNIT_ID");
        // Resetit removes this same handler. Until it is called, the plugin's event keeps a
        // reference to this component.
        Admob.Instance().rewardedVideoEventHandler += AdManager_rewardedVideoEventHandler;
    }

    public void Resetit()
    {
        Admob.Instance().rewardedVideoEventHandler -= AdManager_rewardedVideoEventHandler;
    }

    private void AdManager_rewardedVideoEventHandler(string eventName, string msg)
    {
       
        if (eventName == AdmobEvent.onRewarded)
        {//关闭视频后被激活
            revBonus.SetActive(true);
        }
    }

    public void StartLoadRev()
    {
        // WaitForSeconds counts scaled time, so with a timeScale of 0 the polling coroutine would
        // never advance.
        Time.timeScale = 1f;
        AudioSource eierUhrS = GameObject.Find("EierUhr").GetComponent<AudioSource>();
        eierUhrS.enabled = true;
        RevStartTxT.enabled = false;
        RevLoadTxT.enabled = true;
        RevFailLoadTxT.enabled = false;
        RevStartButton.enabled = false;
        RevStartButton.image.color = Color.black;
        StartCoroutine(TimeLoadRev());
    }

    
    public void LoadRewardVideo()
    {
        //加载reward视频广告
        if (Admob.Instance().isRewardedVideoReady())
        {
            Admob.Instance().showRewardedVideo();
            RevStartTxT.enabled = true;
            RevLoadTxT.enabled = false;
            RevFailLoadTxT.enabled = false;
            RevStartButton.enabled = true;
            RevStartButton.image.color = Color.white;
            pMenu.SetActive(false);
            // When this runs from inside TimeLoadRev, it ends that coroutine as well, so the
            // failure state is never reached once a video has been shown.
            StopAllCoroutines();
        }
        else //需要重新加载视频
        {
            Admob.Instance().loadRewardedVideo("YOUR_REWARDED_VIDEO_AD_UNIT_ID");
        }
    }

    //显示套横幅广告
    public void ShowBanner()
    {
        Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_CENTER, 5, "defaultBanner");
    }

    //关闭横幅广告
    public void StopBanner()
    {
        Admob.Instance().removeBanner("defaultBanner");
    }


    //加载并显示视频广告
    public void ShowVideo()
    {
        if (Admob.Instance().isInterstitialReady())
        {
            Admob.Instance().showInterstitial();
        }
        else
        {
            Admob.Instance().loadInterstitial();
        }
       
    }

    /// <summary>
    /// Attempts happen at 1.5, 3.0, 4.5, 6.0 and 7.5 seconds, and the failure state appears at 9.0
    /// seconds unless a shown video has stopped the coroutine first.
    /// </summary>
    IEnumerator TimeLoadRev()
    {
      
        yield return new WaitForSeconds(1.5f);
        LoadRewardVideo();
        yield return new WaitForSeconds(1.5f);
        LoadRewardVideo();
        yield return new WaitForSeconds(1.5f);
        LoadRewardVideo();
        yield return new WaitForSeconds(1.5f);
        LoadRewardVideo();
        yield return new WaitForSeconds(1.5f);
        LoadRewardVideo();

        yield return new WaitForSeconds(1.5f);
        RevLoadTxT.enabled = false;
        RevFailLoadTxT.enabled = true;
        RevStartButton.enabled = true;
        RevStartButton.image.color = Color.red;
    }

}
