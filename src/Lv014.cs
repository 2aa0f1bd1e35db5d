/*
 * StartLv loads the scene named Level14 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv014 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level14"); }
}
