using UnityEngine;

public class Lv20 : MonoBehaviour
{
    public int lPoint20;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint20"))
        {
            lPoint20 = PlayerPrefs.GetInt("LPoint20");
        }
    }

    public void AddlPoint20(int lp)
    {
        lPoint20 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint20 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint20 = 1;
            PlayerPrefs.SetInt("LPoint20", lPoint20);
        }
    }
}
