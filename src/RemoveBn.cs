/*
 * RemoveBnn asks AdManager to show a video, then to stop the banner.
 */
using UnityEngine;

public class RemoveBn : MonoBehaviour
{
    public void RemoveBnn()
    {
        
        AdManager.Instance.ShowVideo();
        AdManager.Instance.StopBanner();
    }
    void Update()
    {
    }
        
}
