// The start: does Unity's part for one short session. It loads the scenes of the scene table and
// plays through the scripts' own handlers, printing at each step what the objects show.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

Szenen.Registrieren();
EngineHost.LoadScene("Menu");
EngineHost.Step();
Zeige("the main menu");

Finde<ASW>("ASW").StartLv();
Weiter();
Zeige($"level 1 done: {Sichtbar("Lv1yes")}, not done: {Sichtbar("Lv1no")}");

Finde<Lv01>("Lv01").StartLv();
Weiter();
Zeige("the egg timer shows " + Finde<Text>("EierUhr").text);
var gm = GameObject.FindWithTag("GM").GetComponent<GM>();
for (var n = 1; n <= 3; n++)
{
    Finde<EiProduzer>("EiProduzer").ProduzEI();
    EngineHost.Collide(GameObject.Find("Ei(Clone)"), GameObject.FindWithTag("Pfanne"));
    Console.WriteLine($"  egg {n} in the pan: ei {gm.ei}, UIei{n} showing: {Sichtbar("UIei" + n)}");
}
EngineHost.Step();
Console.WriteLine($"  hahn showing: {Sichtbar("hahn")}");
EngineHost.Run(3.5f);
Zeige("3.5 s later");

Finde<Menu>("Menu").StartLv();
Weiter();
Zeige("back in the menu");
Finde<ASW>("ASW").StartLv();
Weiter();
var fertig = Sichtbar("Lv1yes") && !Sichtbar("Lv1no");
Zeige($"level 1 done: {Sichtbar("Lv1yes")}, not done: {Sichtbar("Lv1no")}");
return fertig ? 0 : 1;

// The frame that loads the scene, then its first frame.
static void Weiter()
{
    EngineHost.Step();
    EngineHost.Step();
}

static T Finde<T>(string name) => GameObject.Find(name).GetComponent<T>();

static bool Sichtbar(string name) => GameObject.Find(name) != null;

static void Zeige(string was) => Console.WriteLine($"{SceneManager.GetActiveScene().name}: {was}");
