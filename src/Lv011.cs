using UnityEngine;
using UnityEngine.SceneManagement;

#region

#endregion

public class Lv011 : MonoBehaviour
{
   /// <summary>
   /// Loads by name; "Level11" must be listed in the build settings.
   /// </summary>
   public void StartLv() {SceneManager.LoadScene("Level11"); }
}
