/*
 * Shows one UI egg icon for each count reached in ei, which callers set from outside. Update polls
 * the count every frame. At three, the fertig flag lets the finishing coroutine start only once.
 * That coroutine reveals hahn, waits, calls AdManager, and loads the next scene in build order.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GM : MonoBehaviour
{
    public int ei;

    public GameObject hahn, UIei1, UIei2, UIei3;

    bool fertig;

    /// <summary>
    /// Sets the count outright rather than adding to it, so callers pass the new total.
    /// </summary>
    public void AddEi(int ei)
    {
        this.ei = ei;
    }

    private void Update()
    {
        if(ei == 1)
        {
            UIei1.SetActive(true);
            
        }
        if (ei == 2)
        {
            UIei2.SetActive(true);
        }
        if (ei == 3 && !fertig)
        {
            fertig = true;
            UIei3.SetActive(true);
            StartCoroutine(Time());
        }
        

    }

    IEnumerator Time()
    {

        yield return new WaitForSeconds(0.01f);
        hahn.SetActive(true);
        yield return new WaitForSeconds(3.5f);
        AdManager.Instance.ShowVideo();
        AdManager.Instance.Resetit();
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }

}
