/*
 * Checks the ways between menu, level selection and levels: the StartLv buttons, how the level
 * selection reflects the saved LPoint keys, leaving a paused level, and quitting. Most scene
 * switches are asserted only after the Step that follows the click.
 */
using UnityEngine;
using Xunit;

public class Menue : SzenenTest
{
    [Fact]
    public void StartAusDemMenue()
    {
        Lade("Level01");
        Assert.Equal("defaultBanner", Ads.bannerShowing);
        // Leaving a level removes the banner. The test expects the menu only after two frames, and
        // one rewarded-video subscriber remains there.
        Finde<Menu>("Menu").StartLv();
        EngineHost.Step();
        EngineHost.Step();
        Assert.Equal("Menu", AktiveSzene);
        Assert.Null(Ads.bannerShowing);
        Assert.Equal(1, Ads.rewardedVideoSubscribers);

        // Opening the level selection drops that subscriber and shows an interstitial right away;
        // the new scene follows one frame later.
        Finde<ASW>("ASW").StartLv();
        Assert.Equal(0, Ads.rewardedVideoSubscribers);
        Assert.Equal(1, Ads.interstitialsShown);
        EngineHost.Step();
        Assert.Equal("LevelAuswahl", AktiveSzene);
    }

    [Fact]
    public void LevelAuswahlZeigtFortschritt()
    {
        // Levels 1 to 10 are done and level 11 is saved as 0, which gives "yes" up to 10, "no"
        // from 11, and removes the first two locks but not the third.
        for (var n = 1; n <= 10; n++) PlayerPrefs.SetInt("LPoint" + n, 1);
        PlayerPrefs.SetInt("LPoint11", 0);
        Lade("LevelAuswahl");
        Assert.True(Sichtbar("Lv10yes"));
        Assert.False(Sichtbar("Lv10no"));
        Assert.False(Sichtbar("Lv11yes"));
        Assert.True(Sichtbar("Lv11no"));
        Assert.False(Sichtbar("Schloss1"));
        Assert.False(Sichtbar("Schloss2"));
        Assert.True(Sichtbar("Schloss3"));
    }

    [Fact]
    public void SchlossBleibtUndFehlenderSchluesselBehaeltInspectorWert()
    {
        for (var n = 1; n <= 4; n++) PlayerPrefs.SetInt("LPoint" + n, 1);
        PlayerPrefs.SetInt("LPoint5", 2);
        // The first frame has not run yet, so lPoint6 can be set on the checker before it reads
        // PlayerPrefs.
        EngineHost.LoadScene("LevelAuswahl");
        var checker = Finde<ASWLvChecker>("ASWLvChecker");
        checker.lPoint6 = 1;
        EngineHost.Step();
        Assert.True(Sichtbar("Schloss1"));
        // A saved 2 shows neither marker for level 5 and keeps the first lock.
        Assert.False(Sichtbar("Lv5yes"));
        Assert.False(Sichtbar("Lv5no"));
        // Without an LPoint6 key, the value set before the first frame stays and counts as done.
        Assert.Equal(1, checker.lPoint6);
        Assert.True(Sichtbar("Lv6yes"));
    }

    [Fact]
    public void LevelOeffnen()
    {
        for (var n = 1; n <= 20; n++)
        {
            Lade("LevelAuswahl");
            // The names are "Lv0" plus n, so level 10 is found as "Lv010"; reflection is used
            // because each button has its own type.
            var knopf = Finde<MonoBehaviour>("Lv0" + n);
            knopf.GetType().GetMethod("StartLv").Invoke(knopf, null);
            EngineHost.Step();
            Assert.Equal($"Level{n:00}", AktiveSzene);
        }
    }

    [Fact]
    public void ZurueckInsMenue()
    {
        Lade("Level01");
        Finde<Pause>("Pause").pause();
        Finde<Menu>("Menu").StartLv();
        // Leaving while paused sets time back to 1 and drops the subscriber before the menu loads.
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(0, Ads.rewardedVideoSubscribers);
        EngineHost.Step();
        Assert.Equal("Menu", AktiveSzene);
    }

    [Fact]
    public void Beenden()
    {
        Lade("Menu");
        Finde<EXITgame>("EXITgame").ClickExitgame();
        Assert.True(EngineHost.QuitAsked);
    }
}
