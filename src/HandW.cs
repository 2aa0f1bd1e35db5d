/*
 * Lets the player drag objects tagged Loeffel with the mouse, across a horizontal plane at the
 * object's height. A press picks the object by raycast and records its offset from the cursor.
 * Holding the button moves it each frame, and releasing drops it. While dragging, random force and
 * torque are applied to this component's own Rigidbody, not to the dragged object.
 */
using UnityEngine;

public class HandW : MonoBehaviour
{
    private GameObject gObj;
    private Plane objBoden;
    private Vector3 mO;
    public ForceMode forceMode;
    public float forceAmount = 100;
    public float torqueAmount = 100;

    private Ray GenerateMouseRay()
    {
        // Points at the near and far clip planes under the cursor give a ray that spans the
        // camera's whole visible depth.
        var mousePosFar = new Vector3(Input.mousePosition.x, Input.mousePosition.y, Camera.main.farClipPlane);
        var mousePosNear = new Vector3(Input.mousePosition.x, Input.mousePosition.y, Camera.main.nearClipPlane);
        var mousePosF = Camera.main.ScreenToWorldPoint(mousePosFar);
        var mousePosN = Camera.main.ScreenToWorldPoint(mousePosNear);
        return new Ray(mousePosN, mousePosF - mousePosN);
    }

    private void Update()
    {
       
            if (Input.GetMouseButtonDown(0))
            {
                var mr = GenerateMouseRay();
                RaycastHit hitInfo;
                if (Physics.Raycast(mr.origin, mr.direction, out hitInfo))
                    if (hitInfo.transform.gameObject.tag == "Loeffel")
                    {
                        gObj = hitInfo.transform.gameObject;
                        // Clearing velocity on grab keeps earlier motion from carrying into the
                        // drag.
                        gObj.GetComponent<Rigidbody>().velocity = Vector3.zero;

                        objBoden = new Plane(Vector3.up, gObj.transform.position);
                        var mRay = Camera.main.ScreenPointToRay(Input.mousePosition);
                        float rayDistance;
                        objBoden.Raycast(mRay, out rayDistance);
                        // The offset keeps the object's centre from snapping to the cursor. With
                        // the object at (2,1,0) and the cursor hitting the plane at (1.5,1,0), mO
                        // is (0.5,0,0), so a later cursor point of (3,1,0) places it at (3.5,1,0).
                        mO = gObj.transform.position - mRay.GetPoint(rayDistance);
                    }
            }
            else if (Input.GetMouseButton(0))
            {
                if (gObj)
                {
                    var mRay = Camera.main.ScreenPointToRay(Input.mousePosition);
                    float rayDistance;
                    // The move happens only when the cursor ray meets the plane; a ray that points
                    // away from it leaves the object where it is.
                    if (objBoden.Raycast(mRay, out rayDistance))
                    {
                        GetComponent<Rigidbody>().AddForce(Random.onUnitSphere * forceAmount, forceMode);
                        GetComponent<Rigidbody>().AddTorque(Random.onUnitSphere * torqueAmount, forceMode);
                        gObj.transform.position = mRay.GetPoint(rayDistance) + mO;
                    }
                }
            }
            else if (Input.GetMouseButtonUp(0))
            {
                if (gObj)
                    gObj = null;
            }

    }
}
