/*
 * ClickRestartLevel calls AdManager's video and reset methods, then reloads the active scene by
 * its name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Restart : MonoBehaviour
{
    public void ClickRestartLevel()
    {
        AdManager.Instance.ShowVideo();
        AdManager.Instance.Resetit();
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
}
