/*
 * Spawns an EiProduz copy at this object's position, or calls PLUSTIME on Eieruhr's Zeit
 * component.
 */
using UnityEngine;

public class EiProduzer : MonoBehaviour
{
    public Transform EiProduz;
    public GameObject Eieruhr;

    public void ProduzEI()
    {
        Instantiate(EiProduz, transform.position, EiProduz.rotation);
    }

    public void ProduzTIME()
    {
        Zeit timeScript = Eieruhr.GetComponent<Zeit>();
        timeScript.PLUSTIME();
    }
}
