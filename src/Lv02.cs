/*
 * StartLv loads the scene named Level02 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv02 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level02"); }
}
