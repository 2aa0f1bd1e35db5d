using UnityEngine;

public class Lv8 : MonoBehaviour
{
    public int lPoint8;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint8"))
        {
            lPoint8 = PlayerPrefs.GetInt("LPoint8");
        }
    }

    public void AddlPoint8(int lp)
    {
        lPoint8 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint8 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint8 = 1;
            PlayerPrefs.SetInt("LPoint8", lPoint8);
        }
    }
}
