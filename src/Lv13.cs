using UnityEngine;

public class Lv13 : MonoBehaviour
{
    public int lPoint13;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint13"))
        {
            lPoint13 = PlayerPrefs.GetInt("LPoint13");
        }
    }

    public void AddlPoint13(int lp)
    {
        lPoint13 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint13 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint13 = 1;
            PlayerPrefs.SetInt("LPoint13", lPoint13);
        }
    }
}
