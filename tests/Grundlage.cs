using admob;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The stand-ins' state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from reset stand-ins and the example's scene table.</summary>
public abstract class SzenenTest
{
    protected SzenenTest()
    {
        EngineHost.Reset();
        Admob.Reset();
        AdManager.Instance = null;
        Szenen.Registrieren();
    }

    /// <summary>Loads the scene and runs its first frame.</summary>
    protected static void Lade(string name)
    {
        EngineHost.LoadScene(name);
        EngineHost.Step();
    }

    protected static T Finde<T>(string name) => GameObject.Find(name).GetComponent<T>();

    protected static bool Sichtbar(string name) => GameObject.Find(name) != null;

    protected static GM Gm => GameObject.FindWithTag("GM").GetComponent<GM>();

    protected static Admob Ads => Admob.Instance();

    protected static string AktiveSzene => SceneManager.GetActiveScene().name;
}
