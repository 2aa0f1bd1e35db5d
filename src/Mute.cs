/*
 * Toggles global volume between 0 and 1, with ton true while muted. Start reads the current
 * volume, so the toggle matches a mute carried over from another scene.
 */
using UnityEngine;

public class Mute : MonoBehaviour
{
   public bool ton;

    private void Start()
    {
        ton = AudioListener.volume == 0;
    }

    public void mute()
    {
        ton = !ton;
        if (ton == true)
        {
            AudioListener.volume = 0;
        }
        else if (ton == false)
        {
            AudioListener.volume = 1;
        }
    }
}
