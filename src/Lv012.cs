using UnityEngine;
using UnityEngine.SceneManagement;

#region

#endregion

public class Lv012 : MonoBehaviour
{
   /// <summary>
   /// Loads by name; "Level12" must be listed in the build settings.
   /// </summary>
   public void StartLv() {SceneManager.LoadScene("Level12"); }
}
