/*
 * Counts timeLeft down each frame and writes it as minutes:seconds into the Text on the same
 * object, turning it red below 30 seconds. When time runs out, the abgelaufen flag lets the
 * game-over panel appear and the timeout coroutine start only once. PLUSTIME adds a minute.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Zeit : MonoBehaviour
{
 public GameObject gameOver;
    Text text;
    public float timeLeft = 300;
    bool abgelaufen;

    void Awake()
    {
        text = GetComponent<Text>();
    }
    void Update()
    {
        timeLeft -= Time.deltaTime;
        var minutes = Mathf.FloorToInt(timeLeft / 60);
        // Example: 125.7 gives minutes 2 and seconds 5, which is shown as 2:5 without padding.
        var seconds = Mathf.FloorToInt(timeLeft - minutes * 60);

        text.text = minutes + ":" + seconds;
        if (timeLeft < 30)
        {
            text.color = Color.red;
        }
        if (timeLeft < 0 && !abgelaufen)
        {
            abgelaufen = true;
            StartCoroutine(Timeover());
            gameOver.SetActive(true);
        }
    }

    public void PLUSTIME()
    {
        timeLeft = timeLeft + 60;
    }


    IEnumerator Timeover()
    {
        // These waits run on scaled time, so they stall while Time.timeScale is zero.
        yield return new WaitForSeconds(0.1f);
        var EierUeh = GameObject.Find("EierUhr").GetComponent<AudioSource>();
        EierUeh.enabled = false;

        yield return new WaitForSeconds(3);
        AdManager.Instance.Resetit();
        SceneManager.LoadScene("Menu");

    }
}
