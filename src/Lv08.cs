/*
 * StartLv loads the scene named Level08 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv08 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level08"); }
}
