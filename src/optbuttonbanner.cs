using UnityEngine;

public class optbuttonbanner : MonoBehaviour
{
	/// <summary>
	/// Shows the banner when this scene starts; ASW hides it again.
	/// </summary>
	private void Start()
    {
        AdManager.Instance.ShowBanner();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
