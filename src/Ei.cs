/*
 * Handles the collisions of an egg. Landing on a Pfanne-tagged object adds one to ei on the
 * GM-tagged object's GM component, shows Pfei and removes the egg. Hitting the floor or any of the
 * other listed tags spawns destroyObj at the egg's position and removes the egg.
 */
using UnityEngine;

public class Ei : MonoBehaviour
{
    public GameObject Pfei;
    public Transform destroyObj;

    void OnCollisionEnter(Collision col)
    {
       if(col.gameObject.CompareTag("Pfanne"))
        {
            GM gmScript = GameObject.FindWithTag("GM").GetComponent<GM>();
            // The level scripts read this counter and save their level as done once it equals 3,
            // for example on the third caught egg.
            gmScript.ei++; // ++ that means "plus one"
            Pfei.SetActive(true);
            Destroy(gameObject);
        }
       if(col.gameObject.CompareTag("Boden"))
        {
            Instantiate(destroyObj, transform.position, destroyObj.rotation);
            Destroy(gameObject);

        }
       if (col.gameObject.CompareTag("BrettKern"))
        {
            Instantiate(destroyObj, transform.position, destroyObj.rotation);
            Destroy(gameObject);
        }
       if (col.gameObject.CompareTag("GabelSpitze"))
        {
            Instantiate(destroyObj, transform.position, destroyObj.rotation);
            Destroy(gameObject);
        }
       if (col.gameObject.CompareTag("TellerFall"))
        {
            Instantiate(destroyObj, transform.position, destroyObj.rotation);
            Destroy(gameObject);
        }
       if (col.gameObject.CompareTag("TasseRoll"))
        {
            Instantiate(destroyObj, transform.position, destroyObj.rotation);
            Destroy(gameObject);
        }
        
    }
}
