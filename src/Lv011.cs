/*
 * StartLv loads the scene named Level11 by name, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Lv011 : MonoBehaviour
{
   public void StartLv() {SceneManager.LoadScene("Level11"); }
}
