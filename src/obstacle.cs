/*
 * Slides the object left at speed units per second of scaled time.
 */
using UnityEngine;

public class obstacle : MonoBehaviour
{
    public float speed;
    void Update()
    {
        transform.position += Vector3.left * speed * Time.deltaTime;
    }
}
