/*
 * Builds every scene of the game in code. Each builder creates GameObjects, adds the project's
 * components and fills their public fields. Registrieren hands the builders to EngineHost under
 * scene names, so loading a scene runs its builder. All twenty level scenes share LevelSzene and
 * differ only in the level component type passed in. Helpers make objects that start inactive,
 * prefabs kept out of the scene and tagged box colliders.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scene table: registers the game's scenes in build order with the engine stand-in, each
/// built from the project's components as the scene holds them, named and tagged as the scripts
/// look them up. AdManager's object is made first, so its Start sets Instance before the others'.
/// </summary>
public static class Szenen
{
    /// <summary>
    /// Index n is registered as scene "Level" plus n + 1 in two digits, so Lv1 becomes Level01 and
    /// Lv20 becomes Level20.
    /// </summary>
    static readonly Type[] Level =
    {
        typeof(Lv1), typeof(Lv2), typeof(Lv3), typeof(Lv4), typeof(Lv5), typeof(Lv6), typeof(Lv7),
        typeof(Lv8), typeof(Lv9), typeof(Lv10), typeof(Lv11), typeof(Lv12), typeof(Lv13), typeof(Lv14),
        typeof(Lv15), typeof(Lv16), typeof(Lv17), typeof(Lv18), typeof(Lv19), typeof(Lv20)
    };

    static readonly Type[] LevelKnoepfe =
    {
        typeof(Lv01), typeof(Lv02), typeof(Lv03), typeof(Lv04), typeof(Lv05), typeof(Lv06), typeof(Lv07),
        typeof(Lv08), typeof(Lv09), typeof(Lv010), typeof(Lv011), typeof(Lv012), typeof(Lv013), typeof(Lv014),
        typeof(Lv015), typeof(Lv016), typeof(Lv017), typeof(Lv018), typeof(Lv019), typeof(Lv020)
    };

    /// <summary>
    /// Registration order gives the build indices: Menu is 0, LevelAuswahl is 1, and Level01 to
    /// Level20 are 2 to 21. This must run before the first load, since a load looks its scene up by
    /// name in this list.
    /// </summary>
    public static void Registrieren()
    {
        EngineHost.RegisterScene("Menu", Menu);
        EngineHost.RegisterScene("LevelAuswahl", LevelAuswahl);
        for (var n = 0; n < Level.Length; n++)
        {
            // The type is copied into a local so each closure keeps its own type. Capturing n
            // instead would read it after the loop, when it is 20, and index past the array.
            var level = Level[n];
            EngineHost.RegisterScene($"Level{n + 1:00}", () => LevelSzene(level));
        }
    }

    static void Menu()
    {
        Werbung();
        new GameObject("ASW").AddComponent<ASW>();
        new GameObject("Mute").AddComponent<Mute>();
        new GameObject("EXITgame").AddComponent<EXITgame>();
        new GameObject("Inet").AddComponent<Inet>();
    }

    static void LevelAuswahl()
    {
        var checker = new GameObject("ASWLvChecker").AddComponent<ASWLvChecker>();
        checker.Schloss1 = new GameObject("Schloss1");
        checker.Schloss2 = new GameObject("Schloss2");
        checker.Schloss3 = new GameObject("Schloss3");
        for (var n = 1; n <= 20; n++)
        {
            // The forty marks Lv1yes to Lv20no are set by reflection, and all of them start
            // inactive, so GameObject.Find misses them until something activates one. A field name
            // the checker lacks gives a null FieldInfo, and SetValue then throws.
            typeof(ASWLvChecker).GetField("Lv" + n + "yes").SetValue(checker, Versteckt("Lv" + n + "yes"));
            typeof(ASWLvChecker).GetField("Lv" + n + "no").SetValue(checker, Versteckt("Lv" + n + "no"));
        }
        foreach (var knopf in LevelKnoepfe)
            new GameObject(knopf.Name).AddComponent(knopf);
        new GameObject("Menu").AddComponent<Menu>();
    }

    static void LevelSzene(Type level)
    {
        var ad = Werbung();
        ad.revBonus = Versteckt("revBonus");
        ad.RevStartTxT = new GameObject("RevStartTxT").AddComponent<Text>();
        ad.RevLoadTxT = new GameObject("RevLoadTxT").AddComponent<Text>();
        ad.RevLoadTxT.enabled = false;
        ad.RevFailLoadTxT = new GameObject("RevFailLoadTxT").AddComponent<Text>();
        ad.RevFailLoadTxT.enabled = false;
        var knopf = new GameObject("RevStartButton");
        knopf.AddComponent<Image>();
        ad.RevStartButton = knopf.AddComponent<Button>();
        // The pause menu: Pause shows it, a shown rewarded video hides it.
        var pMenu = Versteckt("pMenu");
        ad.pMenu = pMenu;

        var gm = new GameObject("GM") { tag = "GM" }.AddComponent<GM>();
        gm.hahn = Versteckt("hahn");
        gm.UIei1 = Versteckt("UIei1");
        gm.UIei2 = Versteckt("UIei2");
        gm.UIei3 = Versteckt("UIei3");
        new GameObject(level.Name).AddComponent(level);

        var eierUhr = new GameObject("EierUhr");
        eierUhr.AddComponent<Text>();
        eierUhr.AddComponent<AudioSource>();
        eierUhr.AddComponent<Zeit>().gameOver = Versteckt("gameOver");

        var kaputt = Prefab("KaputtesEi");
        kaputt.AddComponent<SelfDestruct>();
        // AddComponent on a prefab skips Awake, because AwakeAll returns early for objects outside
        // the scene, so Ei's Awake runs only on each Instantiate copy, named "Ei(Clone)". Pfei and
        // destroyObj point outside the prefab, so every copy shares the same hidden Pfei and the
        // KaputtesEi prefab.
        var ei = Prefab("Ei").AddComponent<Ei>();
        ei.Pfei = Versteckt("Pfei");
        ei.destroyObj = kaputt.transform;
        var produzer = new GameObject("EiProduzer").AddComponent<EiProduzer>();
        produzer.transform.position = new Vector3(0f, 5f, 0f);
        produzer.EiProduz = ei.transform;
        produzer.Eieruhr = eierUhr;

        // Each box is tagged with its own name, and its collider is centred on the position.
        // Pfanne therefore spans x and z from -4 to -2 and y from -0.5 to 0.5.
        Kiste("Pfanne", new Vector3(-3f, 0f, -3f), new Vector3(2f, 1f, 2f));
        Kiste("Boden", new Vector3(0f, -1f, 0f), new Vector3(20f, 0.1f, 20f));
        Kiste("BrettKern", new Vector3(3f, 0f, -3f), new Vector3(1f, 1f, 1f));
        Kiste("GabelSpitze", new Vector3(-3f, 0f, 3f), new Vector3(1f, 1f, 1f));
        Kiste("TellerFall", new Vector3(5f, 0f, 0f), new Vector3(1f, 1f, 1f));
        Kiste("TasseRoll", new Vector3(-5f, 0f, 0f), new Vector3(1f, 1f, 1f));
        Kiste("Loeffel", new Vector3(2f, 1f, 3f), new Vector3(1f, 0.2f, 1f)).AddComponent<Rigidbody>();
        var hand = new GameObject("HandW");
        hand.AddComponent<Rigidbody>();
        hand.AddComponent<HandW>();
        new GameObject("Brett").AddComponent<Dreh>();
        var kamera = new GameObject("Main Camera") { tag = "MainCamera" };
        kamera.transform.position = new Vector3(0f, 10f, 0f);
        kamera.AddComponent<Camera>();

        new GameObject("Pause").AddComponent<Pause>().menuButton = pMenu;
        new GameObject("Menu").AddComponent<Menu>();
        new GameObject("Restart").AddComponent<Restart>();
        new GameObject("Mute").AddComponent<Mute>();
        new GameObject("Inet").AddComponent<Inet>();
        new GameObject("optbuttonbanner").AddComponent<optbuttonbanner>();
        new GameObject("RemoveBn").AddComponent<RemoveBn>();
    }

    static AdManager Werbung()
    {
        var ad = new GameObject("AdManager").AddComponent<AdManager>();
        ad.bannerId = "YOUR_BANNER_AD_UNIT_ID";
        ad.videoId = "YOUR_VIDEO_AD_UNIT_ID";
        return ad;
    }

    /// <summary>
    /// Objects made this way stay out of GameObject.Find and FindWithTag, and out of Start and
    /// Update, until something calls SetActive(true) on them.
    /// </summary>
    static GameObject Versteckt(string name)
    {
        var o = new GameObject(name);
        o.SetActive(false);
        return o;
    }

    static GameObject Prefab(string name)
    {
        var o = new GameObject(name);
        EngineHost.MakePrefab(o);
        return o;
    }

    static GameObject Kiste(string tag, Vector3 position, Vector3 groesse)
    {
        var o = new GameObject(tag) { tag = tag };
        o.transform.position = position;
        o.AddComponent<BoxCollider>().size = groesse;
        return o;
    }
}
