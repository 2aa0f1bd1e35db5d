/*
 * StartLv loads the scene named Level07 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv07 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level07"); }
}
