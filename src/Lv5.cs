using UnityEngine;

public class Lv5 : MonoBehaviour
{
    public int lPoint5;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint5"))
        {
            lPoint5 = PlayerPrefs.GetInt("LPoint5");
        }
    }

    public void AddlPoint5(int lp)
    {
        lPoint5 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint5 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint5 = 1;
            PlayerPrefs.SetInt("LPoint5", lPoint5);
        }
    }
}
