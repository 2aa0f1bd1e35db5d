/*
 * StartLv loads the scene named Level19 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv019 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level19"); }
}
