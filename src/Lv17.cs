using UnityEngine;

public class Lv17 : MonoBehaviour
{
    public int lPoint17;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint17"))
        {
            lPoint17 = PlayerPrefs.GetInt("LPoint17");
        }
    }

    public void AddlPoint17(int lp)
    {
        lPoint17 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint17 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint17 = 1;
            PlayerPrefs.SetInt("LPoint17", lPoint17);
        }
    }
}
