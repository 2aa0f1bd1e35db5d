using UnityEngine;
using UnityEngine.SceneManagement;

#region

#endregion

public class Lv03 : MonoBehaviour
{
   /// <summary>
   /// Loads by name; "Level03" must be listed in the build settings.
   /// </summary>
   public void StartLv() {SceneManager.LoadScene("Level03"); }
}
