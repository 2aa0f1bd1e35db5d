using UnityEngine;

public class Lv7 : MonoBehaviour
{
    public int lPoint7;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint7"))
        {
            lPoint7 = PlayerPrefs.GetInt("LPoint7");
        }
    }

    public void AddlPoint7(int lp)
    {
        lPoint7 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint7 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint7 = 1;
            PlayerPrefs.SetInt("LPoint7", lPoint7);
        }
    }
}
