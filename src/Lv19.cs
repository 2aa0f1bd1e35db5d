using UnityEngine;

public class Lv19 : MonoBehaviour
{
    public int lPoint19;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint19"))
        {
            lPoint19 = PlayerPrefs.GetInt("LPoint19");
        }
    }

    public void AddlPoint19(int lp)
    {
        lPoint19 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM every frame. Once ei is exactly 3, this level is marked done by storing
        // LPoint19 = 1, which ASWLvChecker reads.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint19 = 1;
            PlayerPrefs.SetInt("LPoint19", lPoint19);
        }
    }
}
