/*
 * StartLv loads the scene named Level12 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv012 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level12"); }
}
