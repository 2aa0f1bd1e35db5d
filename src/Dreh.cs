/*
 * Each ClickRotatePlus turns the object 180° about Z, so two calls restore it.
 */
using UnityEngine;

public class Dreh : MonoBehaviour
{
    public void ClickRotatePlus()
    {
        transform.Rotate(0f, 0f, 180f);
    }
}
