/*
 * StartLv loads the scene named Level05 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv05 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level05"); }
}
