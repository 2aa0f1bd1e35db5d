/*
 * StartLv loads the scene named Level03 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv03 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level03"); }
}
