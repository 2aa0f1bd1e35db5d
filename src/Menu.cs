/*
 * StartLv restores normal time scale, calls AdManager.Resetit, then loads the Menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Menu : MonoBehaviour
{ 
   public void StartLv()
        {
        Time.timeScale = 1f;
        AdManager.Instance.Resetit();
        SceneManager.LoadScene("Menu");
        }
}
