/*
 * StartLv loads the scene named Level01 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv01 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level01"); }
}
