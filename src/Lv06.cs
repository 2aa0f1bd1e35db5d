/*
 * StartLv loads the scene named Level06 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv06 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level06"); }
}
