using UnityEngine;

public class Lv11 : MonoBehaviour
{
    public int lPoint11;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint11"))
        {
            lPoint11 = PlayerPrefs.GetInt("LPoint11");
        }
    }

    public void AddlPoint11(int lp)
    {
        lPoint11 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint11 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint11 = 1;
            PlayerPrefs.SetInt("LPoint11", lPoint11);
        }
    }
}
