/*
 * StartLv loads the scene named Level09 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv09 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level09"); }
}
