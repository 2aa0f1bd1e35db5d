using UnityEngine;

public class Lv14 : MonoBehaviour
{
    public int lPoint14;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint14"))
        {
            lPoint14 = PlayerPrefs.GetInt("LPoint14");
        }
    }

    public void AddlPoint14(int lp)
    {
        lPoint14 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint14 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint14 = 1;
            PlayerPrefs.SetInt("LPoint14", lPoint14);
        }
    }
}
