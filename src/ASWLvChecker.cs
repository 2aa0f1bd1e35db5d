/*
 * Shows which of twenty levels are completed and hides three lock objects once every level in
 * their group of five is completed. Start copies each saved PlayerPrefs integer LPoint1 to
 * LPoint20 into the matching lPoint field. Update then reads those fields every frame: it hides a
 * Schloss object when its five levels are all 1, and sets each level's yes or no marker. This
 * component reads PlayerPrefs only in Start.
 */
using UnityEngine;

public class ASWLvChecker : MonoBehaviour
{
    /// <summary>
    /// Lock objects for the three groups of five levels: Schloss1 covers levels 1 to 5, Schloss2
    /// levels 6 to 10 and Schloss3 levels 11 to 15. Update only ever deactivates them and never
    /// turns them back on.
    /// </summary>
    public GameObject Schloss1;
    public GameObject Schloss2;
    public GameObject Schloss3;

    /// <summary>
    /// Marker pairs follow the pattern LvNyes and LvNno. A level whose lPointN is 1 shows yes and
    /// hides no, while a level at 0 only has its no marker switched on.
    /// </summary>
    public GameObject Lv1yes;
    public GameObject Lv1no;
    /// <summary>
    /// Completion flag for level 1, loaded from the LPoint1 key. Only the values 0 and 1 change
    /// what Update shows; any other number leaves both markers and the lock as they were.
    /// </summary>
    public int lPoint1;
    public GameObject Lv2yes;
    public GameObject Lv2no;
    public int lPoint2;
    public GameObject Lv3yes;
    public GameObject Lv3no;
    public int lPoint3;
    public GameObject Lv4yes;
    public GameObject Lv4no;
    public int lPoint4;
    public GameObject Lv5yes;
    public GameObject Lv5no;
    public int lPoint5;
    public GameObject Lv6yes;
    public GameObject Lv6no;
    public int lPoint6;
    public GameObject Lv7yes;
    public GameObject Lv7no;
    public int lPoint7;
    public GameObject Lv8yes;
    public GameObject Lv8no;
    public int lPoint8;
    public GameObject Lv9yes;
    public GameObject Lv9no;
    public int lPoint9;
    public GameObject Lv10yes;
    public GameObject Lv10no;
    public int lPoint10;
    public GameObject Lv11yes;
    public GameObject Lv11no;
    public int lPoint11;
    public GameObject Lv12yes;
    public GameObject Lv12no;
    public int lPoint12;
    public GameObject Lv13yes;
    public GameObject Lv13no;
    public int lPoint13;
    public GameObject Lv14yes;
    public GameObject Lv14no;
    public int lPoint14;
    public GameObject Lv15yes;
    public GameObject Lv15no;
    public int lPoint15;
    /// <summary>
    /// Levels 16 to 20 have markers and flags like the others, but Update assigns them to no lock
    /// group.
    /// </summary>
    public GameObject Lv16yes;
    public GameObject Lv16no;
    public int lPoint16;
    public GameObject Lv17yes;
    public GameObject Lv17no;
    public int lPoint17;
    public GameObject Lv18yes;
    public GameObject Lv18no;
    public int lPoint18;
    public GameObject Lv19yes;
    public GameObject Lv19no;
    public int lPoint19;
    public GameObject Lv20yes;
    public GameObject Lv20no;
    public int lPoint20;

    // Start is called before the first frame update
    void Start()
    {
        // Each key is read only when it exists, because GetInt on a missing key returns 0 and
        // would overwrite the Inspector value. For example, with no saved LPoint1 and an Inspector
        // value of 1, level 1 still shows as done.
        if (PlayerPrefs.HasKey("LPoint1"))
        {
            lPoint1 = PlayerPrefs.GetInt("LPoint1");
        }
        if (PlayerPrefs.HasKey("LPoint2"))
        {
            lPoint2 = PlayerPrefs.GetInt("LPoint2");
        }
        if (PlayerPrefs.HasKey("LPoint3"))
        {
            lPoint3 = PlayerPrefs.GetInt("LPoint3");
        }
        if (PlayerPrefs.HasKey("LPoint4"))
        {
            lPoint4 = PlayerPrefs.GetInt("LPoint4");
        }
        if (PlayerPrefs.HasKey("LPoint5"))
        {
            lPoint5 = PlayerPrefs.GetInt("LPoint5");
        }
        if (PlayerPrefs.HasKey("LPoint6"))
        {
            lPoint6 = PlayerPrefs.GetInt("LPoint6");
        }
        if (PlayerPrefs.HasKey("LPoint7"))
        {
            lPoint7 = PlayerPrefs.GetInt("LPoint7");
        }
        if (PlayerPrefs.HasKey("LPoint8"))
        {
            lPoint8 = PlayerPrefs.GetInt("LPoint8");
        }
        if (PlayerPrefs.HasKey("LPoint9"))
        {
            lPoint9 = PlayerPrefs.GetInt("LPoint9");
        }
        if (PlayerPrefs.HasKey("LPoint10"))
        {
            lPoint10 = PlayerPrefs.GetInt("LPoint10");
        }
        if (PlayerPrefs.HasKey("LPoint11"))
        {
            lPoint11 = PlayerPrefs.GetInt("LPoint11");
        }
        if (PlayerPrefs.HasKey("LPoint12"))
        {
            lPoint12 = PlayerPrefs.GetInt("LPoint12");
        }
        if (PlayerPrefs.HasKey("LPoint13"))
        {
            lPoint13 = PlayerPrefs.GetInt("LPoint13");
        }
        if (PlayerPrefs.HasKey("LPoint14"))
        {
            lPoint14 = PlayerPrefs.GetInt("LPoint14");
        }
        if (PlayerPrefs.HasKey("LPoint15"))
        {
            lPoint15 = PlayerPrefs.GetInt("LPoint15");
        }
        if (PlayerPrefs.HasKey("LPoint16"))
        {
            lPoint16 = PlayerPrefs.GetInt("LPoint16");
        }
        if (PlayerPrefs.HasKey("LPoint17"))
        {
            lPoint17 = PlayerPrefs.GetInt("LPoint17");
        }
        if (PlayerPrefs.HasKey("LPoint18"))
        {
            lPoint18 = PlayerPrefs.GetInt("LPoint18");
        }
        if (PlayerPrefs.HasKey("LPoint19"))
        {
            lPoint19 = PlayerPrefs.GetInt("LPoint19");
        }
        // This is the last of twenty identical reads. LPoint20 is the key that the level-20 script
        // writes once the GM egg count reaches 3.
        if (PlayerPrefs.HasKey("LPoint20"))
        {
            lPoint20 = PlayerPrefs.GetInt("LPoint20");
        }
    }

    // Update is called once per frame
    void Update()
    {
        //Schlösser öffnen
        if (lPoint1 == 1 && lPoint2 == 1 && lPoint3 == 1 && lPoint4 == 1 && lPoint5 == 1)
        {
            // Schloss1 opens only when levels 1 to 5 are all exactly 1; with lPoint3 = 0, for
            // example, it stays active. Once the condition has held in a single frame, the object
            // stays hidden for the rest of the scene.
            Schloss1.SetActive(false);
        }
        // Same rule for the second group: Schloss2 needs levels 6 to 10 all at 1.
        if (lPoint6 == 1 && lPoint7 == 1 && lPoint8 == 1 && lPoint9 == 1 && lPoint10 == 1)
        {
            Schloss2.SetActive(false);
        }
        // The third group needs levels 11 to 15 all at 1 before Schloss3 is hidden.
        if (lPoint11 == 1 && lPoint12 == 1 && lPoint13 == 1 && lPoint14 == 1 && lPoint15 == 1)
        {
            Schloss3.SetActive(false);
        }

        //Checkmark
        // Lv1
        if (lPoint1 == 0)
        {
            // A flag of 0 only switches the no marker on. The yes marker is not touched here, so
            // it keeps whatever active state the scene gave it.
            Lv1no.SetActive(true);
        }
        if (lPoint1 == 1)
        {
            // For a flag of 1, both markers are set in the same frame, so after this block only
            // the yes marker of the pair is active. For example, lPoint1 = 1 gives Lv1yes active
            // and Lv1no inactive.
            Lv1yes.SetActive(true);
            Lv1no.SetActive(false);
        }

        // Lv2
        if (lPoint2 == 0)
        {
            Lv2no.SetActive(true);
        }
        if (lPoint2 == 1)
        {
            Lv2yes.SetActive(true);
            Lv2no.SetActive(false);
        }

        // Lv3
        if (lPoint3 == 0)
        {
            Lv3no.SetActive(true);
        }
        if (lPoint3 == 1)
        {
            Lv3yes.SetActive(true);
            Lv3no.SetActive(false);
        }

        // Lv4
        if (lPoint4 == 0)
        {
            Lv4no.SetActive(true);
        }
        if (lPoint4 == 1)
        {
            Lv4yes.SetActive(true);
            Lv4no.SetActive(false);
        }

        // Lv5
        if (lPoint5 == 0)
        {
            Lv5no.SetActive(true);
        }
        if (lPoint5 == 1)
        {
            Lv5yes.SetActive(true);
            Lv5no.SetActive(false);
        }

        // Lv6
        if (lPoint6 == 0)
        {
            // Level 6 is the first level in the Schloss2 group and uses the same two checks.
            Lv6no.SetActive(true);
        }
        if (lPoint6 == 1)
        {
            Lv6yes.SetActive(true);
            Lv6no.SetActive(false);
        }

        // Lv7
        if (lPoint7 == 0)
        {
            Lv7no.SetActive(true);
        }
        if (lPoint7 == 1)
        {
            Lv7yes.SetActive(true);
            Lv7no.SetActive(false);
        }

        // Lv8
        if (lPoint8 == 0)
        {
            Lv8no.SetActive(true);
        }
        if (lPoint8 == 1)
        {
            Lv8yes.SetActive(true);
            Lv8no.SetActive(false);
        }

        // Lv9
        if (lPoint9 == 0)
        {
            Lv9no.SetActive(true);
        }
        if (lPoint9 == 1)
        {
            Lv9yes.SetActive(true);
            Lv9no.SetActive(false);
        }

        // Lv10
        if (lPoint10 == 0)
        {
            Lv10no.SetActive(true);
        }
        if (lPoint10 == 1)
        {
            Lv10yes.SetActive(true);
            Lv10no.SetActive(false);
        }

        // Lv11
        if (lPoint11 == 0)
        {
            Lv11no.SetActive(true);
        }
        if (lPoint11 == 1)
        {
            // Level 11 begins the Schloss3 group. Its marker logic is the same as for every other
            // level.
            Lv11yes.SetActive(true);
            Lv11no.SetActive(false);
        }

        // Lv12
        if (lPoint12 == 0)
        {
            Lv12no.SetActive(true);
        }
        if (lPoint12 == 1)
        {
            Lv12yes.SetActive(true);
            Lv12no.SetActive(false);
        }

        // Lv13
        if (lPoint13 == 0)
        {
            Lv13no.SetActive(true);
        }
        if (lPoint13 == 1)
        {
            Lv13yes.SetActive(true);
            Lv13no.SetActive(false);
        }

        // Lv14
        if (lPoint14 == 0)
        {
            Lv14no.SetActive(true);
        }
        if (lPoint14 == 1)
        {
            Lv14yes.SetActive(true);
            Lv14no.SetActive(false);
        }

        // Lv15
        if (lPoint15 == 0)
        {
            Lv15no.SetActive(true);
        }
        if (lPoint15 == 1)
        {
            Lv15yes.SetActive(true);
            Lv15no.SetActive(false);
        }

        // Lv16
        if (lPoint16 == 0)
        {
            // From level 16 onward, the flags drive only these markers and no lock.
            Lv16no.SetActive(true);
        }
        if (lPoint16 == 1)
        {
            Lv16yes.SetActive(true);
            Lv16no.SetActive(false);
        }

        // Lv17
        if (lPoint17 == 0)
        {
            Lv17no.SetActive(true);
        }
        if (lPoint17 == 1)
        {
            Lv17yes.SetActive(true);
            Lv17no.SetActive(false);
        }

        // Lv18
        if (lPoint18 == 0)
        {
            Lv18no.SetActive(true);
        }
        if (lPoint18 == 1)
        {
            Lv18yes.SetActive(true);
            Lv18no.SetActive(false);
        }

        // Lv19
        if (lPoint19 == 0)
        {
            Lv19no.SetActive(true);
        }
        if (lPoint19 == 1)
        {
            Lv19yes.SetActive(true);
            Lv19no.SetActive(false);
        }

        // Lv20
        if (lPoint20 == 0)
        {
            Lv20no.SetActive(true);
        }
        if (lPoint20 == 1)
        {
            // These SetActive calls repeat every frame whatever the previous state. A marker
            // changed by other code is therefore set back on the next frame as long as its flag
            // stays the same.
            Lv20yes.SetActive(true);
            Lv20no.SetActive(false);
        }
    }
}
