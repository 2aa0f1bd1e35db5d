/*
 * StartLv loads the scene named Level04 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv04 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level04"); }
}
