using UnityEngine;

public class Lv18 : MonoBehaviour
{
    public int lPoint18;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint18"))
        {
            lPoint18 = PlayerPrefs.GetInt("LPoint18");
        }
    }

    public void AddlPoint18(int lp)
    {
        lPoint18 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint18 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint18 = 1;
            PlayerPrefs.SetInt("LPoint18", lPoint18);
        }
    }
}
