/*
 * StartLv loads the scene named Level18 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv018 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level18"); }
}
