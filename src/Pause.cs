/*
 * pause switches the game between frozen and running by setting Time.timeScale to 0 or 1.
 * menuButton is shown only while the game is frozen.
 */
using UnityEngine;

public class Pause : MonoBehaviour
{
    public GameObject menuButton;
    public bool paused;

    private void Start()
    {
        paused = false;

        menuButton.SetActive(false);
    }

    private void Update()
    {


    }

    public void pause()
    {
        paused = !paused;

        if (paused == true)
        {
            Time.timeScale = 0f;
            menuButton.SetActive(true);
            
            // This silences the AudioSource on the object named EierUhr. GameObject.Find returns
            // null when no active object has that name, so the scene must contain it.
            var EierUeh = GameObject.Find("EierUhr").GetComponent<AudioSource>();
            EierUeh.enabled = false;

        }
        else if (paused == false)
        {
            Time.timeScale = 1f;
           
            menuButton.SetActive(false);
            var EierUeh = GameObject.Find("EierUhr").GetComponent<AudioSource>();
            EierUeh.enabled = true;
            
        }
    }
}
