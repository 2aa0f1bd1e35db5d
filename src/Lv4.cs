using UnityEngine;

public class Lv4 : MonoBehaviour
{
    public int lPoint4;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint4"))
        {
            lPoint4 = PlayerPrefs.GetInt("LPoint4");
        }
    }

    public void AddlPoint4(int lp)
    {
        lPoint4 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint4 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint4 = 1;
            PlayerPrefs.SetInt("LPoint4", lPoint4);
        }
    }
}
