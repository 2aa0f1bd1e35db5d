using UnityEngine;

public class Lv1 : MonoBehaviour
{
    public int lPoint1;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("LPoint1"))
        {
            lPoint1 = PlayerPrefs.GetInt("LPoint1");
        }
    }

    public void AddlPoint1(int lp)
    {
        lPoint1 = lp;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up GM by tag every frame. If no object carries that tag, this throws. Once ei is
        // exactly 3, it writes LPoint1 = 1 each frame.
        GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();

        if (gmScript.ei == 3)
        {
            lPoint1 = 1;
            PlayerPrefs.SetInt("LPoint1", lPoint1);
        }
    }
}
