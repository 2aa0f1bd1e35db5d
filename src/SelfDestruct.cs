/*
 * Counts timer down by frame time and destroys its GameObject once it reaches zero.
 */
using UnityEngine;

public class SelfDestruct : MonoBehaviour
{
    public float timer = 1;

    private void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0) Destroy(gameObject);
    }
}
