/*
 * Quits the application when ClickExitgame runs; the Unity editor ignores Application.Quit.
 */
using UnityEngine;

public class EXITgame : MonoBehaviour
{
    public void ClickExitgame()
    {
        Application.Quit();
    }
}
