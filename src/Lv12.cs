using UnityEngine;

public class Lv12 : MonoBehaviour
{
    public int lPoint12;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint12"))
        {
            lPoint12 = PlayerPrefs.GetInt("LPoint12");
        }
    }

    public void AddlPoint12(int lp)
    {
        lPoint12 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint12 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint12 = 1;
            PlayerPrefs.SetInt("LPoint12", lPoint12);
        }
    }
}
