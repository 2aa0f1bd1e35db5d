/*
 * StartLv loads the scene named Level15 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv015 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level15"); }
}
