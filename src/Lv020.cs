/*
 * StartLv loads the scene named Level20 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv020 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level20"); }
}
