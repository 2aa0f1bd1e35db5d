using UnityEngine;

public class Lv16 : MonoBehaviour
{
    public int lPoint16;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint16"))
        {
            lPoint16 = PlayerPrefs.GetInt("LPoint16");
        }
    }

    public void AddlPoint16(int lp)
    {
        lPoint16 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint16 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint16 = 1;
            PlayerPrefs.SetInt("LPoint16", lPoint16);
        }
    }
}
