/*
 * Each frame moves the object toward target at speed units per second, flipping the target height
 * between -3.45 and -3.74 on arrival, so it bobs.
 */
using UnityEngine;

public class CubeFloat : MonoBehaviour
{
    public float speed;
    private Vector3 target = new Vector3(0F, -3.45F, 0F);

    void Update()
    {
        transform.position = Vector3.MoveTowards(transform.position, target, Time.deltaTime * speed);

        if (transform.position == target && target.y != -3.74f)
        {
            target.y = -3.74f;
        }

        else if (transform.position == target && target.y == -3.74f)
        {
            target.y = -3.45f;
        }
    }
}
