/*
 * Start hides the banner through AdManager; StartLv calls its reset and video methods, then loads
 * LevelAuswahl.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ASW : MonoBehaviour
{
	private void Start()
    {
        AdManager.Instance.StopBanner();
    }
   public void StartLv() 
    {
        AdManager.Instance.Resetit();
        AdManager.Instance.ShowVideo();
        SceneManager.LoadScene("LevelAuswahl"); 
    }

    
}
