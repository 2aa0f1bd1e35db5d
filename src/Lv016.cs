/*
 * StartLv loads the scene named Level16 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv016 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level16"); }
}
