/*
 * Drives the egg levels through the scene host: eggs come from the producer, collide with tagged
 * objects, and Step and Run advance time to check counting, breaking, the egg timer, level
 * completion and saved progress. Each test loads a scene first, so that the objects it finds by
 * name or tag exist.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Eier : SzenenTest
{
    /// <summary>
    /// GameObject.Find returns one match by name, so each test destroys an egg before asking for
    /// the next one.
    /// </summary>
    static GameObject NeuesEi()
    {
        Finde<EiProduzer>("EiProduzer").ProduzEI();
        return GameObject.Find("Ei(Clone)");
    }

    [Fact]
    public void EierFangenBeendetDasLevel()
    {
        Lade("Level01");
        for (var n = 1; n <= 3; n++)
        {
            var ei = NeuesEi();
            Assert.Equal(5f, ei.transform.position.y);
            EngineHost.Collide(ei, GameObject.FindWithTag("Pfanne"));
            // Each catch raises the count by one, so after n catches GM reports n and the UI egg
            // icon with number n is shown.
            Assert.Equal(n, Gm.ei);
            Assert.False(ei);
            Assert.True(Sichtbar("Pfei"));
            Assert.True(Sichtbar("UIei" + n));
        }
        // The rooster is expected one frame after the third catch, not during the collision
        // itself.
        Assert.False(Sichtbar("hahn"));
        EngineHost.Step();
        Assert.True(Sichtbar("hahn"));
        // The switch to Level02 must fall between 3.4 and 3.6 seconds after that frame, and the
        // new scene then has one interstitial shown and one rewarded-video subscriber.
        EngineHost.Run(3.4f);
        Assert.Equal("Level01", AktiveSzene);
        EngineHost.Run(0.2f);
        Assert.Equal("Level02", AktiveSzene);
        Assert.Equal(1, Ads.interstitialsShown);
        Assert.Equal(1, Ads.rewardedVideoSubscribers);
    }

    [Fact]
    public void NachDemLetztenLevelBleibtDasSpiel()
    {
        Lade("Level20");
        // Three eggs in the last level show the rooster and an interstitial, but after 4 seconds
        // the scene has not changed.
        Gm.AddEi(3);
        EngineHost.Run(4f);
        Assert.Equal("Level20", AktiveSzene);
        Assert.True(Sichtbar("hahn"));
        Assert.Equal(1, Ads.interstitialsShown);
    }

    [Fact]
    public void FortschrittWirdGespeichert()
    {
        for (var n = 1; n <= 20; n++)
        {
            Lade($"Level{n:00}");
            // Two eggs are not enough to write the key; the third one writes 1 under LPoint plus
            // the level number.
            Gm.AddEi(2);
            EngineHost.Step();
            Assert.False(PlayerPrefs.HasKey("LPoint" + n));
            Gm.AddEi(3);
            EngineHost.Step();
            Assert.Equal(1, PlayerPrefs.GetInt("LPoint" + n));
            var level = Finde<MonoBehaviour>("Lv" + n);
            // Each level object has its own type and member names, so reflection reaches AddlPoint
            // and lPoint with the level number appended.
            level.GetType().GetMethod("AddlPoint" + n).Invoke(level, new object[] { 7 });
            Assert.Equal(7, level.GetType().GetField("lPoint" + n).GetValue(level));
        }
    }

    [Fact]
    public void EierZerbrechen()
    {
        Lade("Level01");
        foreach (var tag in new[] { "Boden", "BrettKern", "GabelSpitze", "TellerFall", "TasseRoll" })
        {
            var ei = NeuesEi();
            ei.transform.position = new Vector3(1f, 2f, 3f);
            // Each of these five tags destroys the egg without counting it and leaves a broken egg
            // where the egg was.
            EngineHost.Collide(ei, GameObject.FindWithTag(tag));
            Assert.False(ei);
            Assert.Equal(0, Gm.ei);
            var kaputt = GameObject.Find("KaputtesEi(Clone)");
            Assert.Equal("(1, 2, 3)", kaputt.transform.position.ToString());
            // The broken egg must still exist after 0.9 seconds and be gone by 1.1 seconds.
            EngineHost.Run(0.9f);
            Assert.True(kaputt);
            EngineHost.Run(0.2f);
            Assert.False(kaputt);
        }
    }

    [Fact]
    public void AndererTagTutNichtsUndPauseHaeltDenZerfallAn()
    {
        Lade("Level01");
        var ei = NeuesEi();
        // A tag outside the breaking set leaves the egg whole and spawns no broken egg.
        EngineHost.Collide(ei, GameObject.FindWithTag("Loeffel"));
        Assert.True(ei);
        Assert.False(Sichtbar("KaputtesEi(Clone)"));

        EngineHost.Collide(ei, GameObject.FindWithTag("Boden"));
        // With time stopped, 2 seconds of frames do not age the broken egg, so its removal counts
        // scaled time.
        Time.timeScale = 0f;
        EngineHost.Run(2f);
        Assert.True(Sichtbar("KaputtesEi(Clone)"));
        Time.timeScale = 1f;
        EngineHost.Run(1.1f);
        Assert.False(Sichtbar("KaputtesEi(Clone)"));
    }

    [Fact]
    public void EierUhr()
    {
        Lade("Level01");
        var zeit = Finde<Zeit>("EierUhr");
        var text = Finde<Text>("EierUhr");
        var ton = Finde<AudioSource>("EierUhr");
        // 125.7 seconds shows as "2:5": two whole minutes and five whole seconds, with no leading
        // zero.
        zeit.timeLeft = 125.7f;
        EngineHost.Step();
        Assert.Equal("2:5", text.text);
        Assert.NotEqual(Color.red, text.color);
        zeit.timeLeft = 29.9f;
        EngineHost.Step();
        Assert.Equal(Color.red, text.color);
        // Expected value: 29.9, minus the frame that the previous Step counted down, plus 60 from
        // the producer; compared to three decimals.
        Finde<EiProduzer>("EiProduzer").ProduzTIME();
        Assert.Equal(89.9f - EngineHost.FrameTime, zeit.timeLeft, 3);

        // The timer runs out in one frame. The sound must stop within 0.1 seconds, and the menu
        // must load between 2.9 and 3.2 seconds after the timeout.
        zeit.timeLeft = 0.01f;
        EngineHost.Step();
        Assert.True(Sichtbar("gameOver"));
        Assert.True(ton.enabled);
        EngineHost.Run(0.1f);
        Assert.False(ton.enabled);
        EngineHost.Run(2.8f);
        Assert.Equal("Level01", AktiveSzene);
        EngineHost.Run(0.3f);
        Assert.Equal("Menu", AktiveSzene);
        Assert.Equal(1, Ads.rewardedVideoSubscribers);
    }
}
