/*
 * StartLv loads the scene named Level13 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv013 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level13"); }
}
