/*
 * StartLv loads the scene named Level17 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv017 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level17"); }
}
