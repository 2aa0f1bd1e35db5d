using UnityEngine;

public class Lv9 : MonoBehaviour
{
    public int lPoint9;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint9"))
        {
            lPoint9 = PlayerPrefs.GetInt("LPoint9");
        }
    }

    public void AddlPoint9(int lp)
    {
        lPoint9 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint9 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint9 = 1;
            PlayerPrefs.SetInt("LPoint9", lPoint9);
        }
    }
}
