/*
 * Covers player input and toggles: dragging the spoon by pointer, turning the board, pause, mute,
 * level restart, and the offline notice in the menu. Pointer actions go through EngineHost Press,
 * Move and Release, and the toggles are called twice to check that the second call undoes the
 * first.
 */
using UnityEngine;
using Xunit;

public class Steuerung : SzenenTest
{
    [Fact]
    public void LoeffelZiehen()
    {
        Lade("Level01");
        var loeffel = GameObject.FindWithTag("Loeffel");
        // Velocity set beforehand shows that the press stops the spoon.
        loeffel.GetComponent<Rigidbody>().velocity = new Vector3(1f, 0f, 0f);
        var hand = Finde<Rigidbody>("HandW");

        EngineHost.Press(1.7f, 3.2f);
        Assert.Equal(Vector3.zero, loeffel.GetComponent<Rigidbody>().velocity);
        EngineHost.Move(4f, 5f);
        // The position is compared as text; while the spoon is held, the hand body is moving.
        Assert.Equal("(4.3, 1, 4.8)", loeffel.transform.position.ToString());
        Assert.NotEqual(Vector3.zero, hand.velocity);
        EngineHost.Release(4f, 5f);

        // A press over the pan grabs nothing: holding and moving leaves the spoon where it is.
        EngineHost.Press(-3f, -3f);
        EngineHost.Move(0f, 0f);
        Assert.Equal("(4.3, 1, 4.8)", loeffel.transform.position.ToString());
    }

    [Fact]
    public void HalbeDrehungProKlick()
    {
        Lade("Level01");
        var brett = Finde<Dreh>("Brett");
        brett.ClickRotatePlus();
        // Each click turns the board half a turn, so its up vector points down and then up again,
        // to four decimals.
        Assert.Equal(-1f, (brett.transform.rotation * Vector3.up).y, 4);
        brett.ClickRotatePlus();
        Assert.Equal(1f, (brett.transform.rotation * Vector3.up).y, 4);
    }

    [Fact]
    public void Pausieren()
    {
        Lade("Level01");
        var uhr = Finde<AudioSource>("EierUhr");
        // Pausing stops time, shows the pause menu and disables the clock's sound; the second call
        // restores all three.
        Finde<Pause>("Pause").pause();
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Sichtbar("pMenu"));
        Assert.False(uhr.enabled);
        Finde<Pause>("Pause").pause();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Sichtbar("pMenu"));
        Assert.True(uhr.enabled);
    }

    [Fact]
    public void Stumm()
    {
        Lade("Menu");
        Finde<Mute>("Mute").mute();
        Assert.Equal(0f, AudioListener.volume);
        Finde<Mute>("Mute").mute();
        Assert.Equal(1f, AudioListener.volume);
    }

    [Fact]
    public void LevelNeuStarten()
    {
        Lade("Level03");
        // Two eggs and a live egg are there before the restart, so the reload must clear them.
        Gm.AddEi(2);
        Finde<EiProduzer>("EiProduzer").ProduzEI();
        EngineHost.Step();
        // The interstitial and the dropped subscriber come at the click; the reloaded scene is
        // checked two frames later.
        Finde<Restart>("Restart").ClickRestartLevel();
        Assert.Equal(1, Ads.interstitialsShown);
        Assert.Equal(0, Ads.rewardedVideoSubscribers);
        EngineHost.Step();
        EngineHost.Step();
        Assert.Equal("Level03", AktiveSzene);
        Assert.Equal(0, Gm.ei);
        Assert.False(Sichtbar("UIei2"));
        Assert.False(Sichtbar("Ei(Clone)"));
    }

    [Fact]
    public void HinweisOhneNetz()
    {
        // Time is stopped before the menu loads, so the assert shows that the menu sets it back to
        // 1.
        Time.timeScale = 0f;
        Lade("Menu");
        Assert.Equal(1f, Time.timeScale);
        Assert.Empty(EngineHost.GuiBoxes);
        Application.internetReachability = NetworkReachability.NotReachable;
        EngineHost.Step();
        // One offline frame draws 11 boxes; only three carry text and the rest are empty. Once the
        // network is back, the next frame draws none.
        Assert.Equal(11, EngineHost.GuiBoxes.Count);
        Assert.Equal(new[]
        {
            " Please support the Game !",
            "and enable your Internet connection to Play Normal !",
            "Thank You for your support!!! and Sorry for this;)"
        }, EngineHost.GuiBoxes.ConvertAll(b => b.text).FindAll(t => t != string.Empty));
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        EngineHost.Step();
        Assert.Empty(EngineHost.GuiBoxes);
    }
}
