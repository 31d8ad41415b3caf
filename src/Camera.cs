/*
 * Follows the Car-tagged object vertically each frame, copying only its y position and keeping x
 * and z.
 */
using UnityEngine;

public class Camera : MonoBehaviour
{
    GameObject car;
    void Start()
    {
        car=GameObject.FindGameObjectWithTag("Car");
    }

    // Update is called once per frame
    void Update()
    {
        transform.position=new Vector3(transform.position.x,car.transform.position.y,transform.position.z);
    }
}
