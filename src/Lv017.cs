using UnityEngine;
using UnityEngine.SceneManagement;

#region

#endregion

public class Lv017 : MonoBehaviour
{
   /// <summary>
   /// Loads by name; "Level17" must be listed in the build settings.
   /// </summary>
   public void StartLv() {SceneManager.LoadScene("Level17"); }
}
