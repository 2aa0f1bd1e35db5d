/*
 * StartLv loads the scene named Level10 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv010 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level10"); }
}
