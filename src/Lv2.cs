using UnityEngine;

public class Lv2 : MonoBehaviour
{
    public int lPoint2;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint2"))
        {
            lPoint2 = PlayerPrefs.GetInt("LPoint2");
        }
    }

    public void AddlPoint2(int lp)
    {
        lPoint2 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint2 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint2 = 1;
            PlayerPrefs.SetInt("LPoint2", lPoint2);
        }
    }
}
