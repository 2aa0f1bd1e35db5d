using UnityEngine;

public class Lv10 : MonoBehaviour
{
    public int lPoint10;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint10"))
        {
            lPoint10 = PlayerPrefs.GetInt("LPoint10");
        }
    }

    public void AddlPoint10(int lp)
    {
        lPoint10 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint10 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint10 = 1;
            PlayerPrefs.SetInt("LPoint10", lPoint10);
        }
    }
}
