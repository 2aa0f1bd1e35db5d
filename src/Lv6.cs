using UnityEngine;

public class Lv6 : MonoBehaviour
{
    public int lPoint6;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint6"))
        {
            lPoint6 = PlayerPrefs.GetInt("LPoint6");
        }
    }

    public void AddlPoint6(int lp)
    {
        lPoint6 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint6 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint6 = 1;
            PlayerPrefs.SetInt("LPoint6", lPoint6);
        }
    }
}
