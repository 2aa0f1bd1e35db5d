using UnityEngine;

public class Lv3 : MonoBehaviour
{
    public int lPoint3;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint3"))
        {
            lPoint3 = PlayerPrefs.GetInt("LPoint3");
        }
    }

    public void AddlPoint3(int lp)
    {
        lPoint3 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint3 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint3 = 1;
            PlayerPrefs.SetInt("LPoint3", lPoint3);
        }
    }
}
