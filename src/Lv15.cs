using UnityEngine;

public class Lv15 : MonoBehaviour
{
    public int lPoint15;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint15"))
        {
            lPoint15 = PlayerPrefs.GetInt("LPoint15");
        }
    }

    public void AddlPoint15(int lp)
    {
        lPoint15 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint15 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint15 = 1;
            PlayerPrefs.SetInt("LPoint15", lPoint15);
        }
    }
}
