/*
 * Shows an on-screen notice while the device reports no internet connection. Update polls
 * Application.internetReachability every frame and sets pause, and OnGUI draws the notice from
 * that flag. Here the flag changes nothing else, including Time.timeScale.
 */
using UnityEngine;

public class Inet : MonoBehaviour
{

    public bool pause;

    private void Start()
    {
        // Time runs normally on scene start, even if an earlier scene left timeScale at zero.
        Time.timeScale = 1f;
    }

    // Update is called once per frame
    void Update()
    {
        if (Application.internetReachability != NetworkReachability.NotReachable)
            pause = false;
        else
            pause = true;
    }
    void OnGUI()
    {
        if (pause == true)
        {
            // Rectangles are in screen pixels from the top-left. This one spans x 180 to 630 and y
            // 600 to 1450, and the same empty box is drawn eight times before the text.
            GUI.Box(new Rect(180, 600, 450, 850), string.Empty);
        }

        if (pause == true)
        {
            GUI.Box(new Rect(180, 600, 450, 850), string.Empty);
        }

        if (pause == true)
        {
            GUI.Box(new Rect(180, 600, 450, 850), string.Empty);
        }
        if (pause == true)
        {
            GUI.Box(new Rect(180, 600, 450, 850), string.Empty);
        }

        if (pause == true)
        {
            GUI.Box(new Rect(180, 600, 450, 850), string.Empty);
        }

        if (pause == true)
        {
            GUI.Box(new Rect(180, 600, 450, 850), string.Empty);
        }

        if (pause == true)
        {
            GUI.Box(new Rect(180, 600, 450, 850), string.Empty);
        }

        if (pause == true)
        {
            GUI.Box(new Rect(180, 600, 450, 850), string.Empty);
        }

        if (pause == true)
        {
            // The three message boxes sit at y 600, 750 and 850 inside that area, each 450 pixels
            // wide and 50 high.
            GUI.Box(new Rect(180, 600, 450, 50), " Please support the Game !");
        }



        if (pause == true)
        {
            GUI.Box(new Rect(180, 750, 450, 50), "and enable your Internet connection to Play Normal !");
        }



        if (pause == true)
        {
            GUI.Box(new Rect(180, 850, 450, 50), "Thank You for your support!!! and Sorry for this;)");
        }

    }
}
