/*
 * Each time more than queuetime seconds of scaled time pass, spawns an obstacle copy at a random
 * height within plus or minus height and destroys it ten seconds later.
 */
using UnityEngine;

public class spawner : MonoBehaviour
{
    private float time;
    public GameObject obstacle;
    public float height;
    public float queuetime = 1f;
    void Update()
    {
        if(time > queuetime){
            GameObject container = Instantiate(this.obstacle);
            container.transform.position = transform.position + new Vector3(0,Random.Range(-height, height),0);
            time = 0;
            Destroy(container , 10f);
        }
        time += Time.deltaTime;
    }
}
