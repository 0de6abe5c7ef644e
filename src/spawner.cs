/*
 * Elapsed time builds up each frame, and once it exceeds queueTime, the obstacle prefab is cloned
 * at a random height within ±height of the spawner and destroyed ten seconds later.
 */
using UnityEngine;

public partial class spawner : MonoBehaviour
{
    public GameObject obstacle;
    public float queueTime, height;
    float time;

    public spawner()
    {
        queueTime = 1.5f;
    }

    // Update is called once per frame
    void Update()
    {
        if (time > queueTime)
        {
            GameObject newObstacle = Instantiate(obstacle);
            newObstacle.transform.position = transform.position + new Vector3(0, Random.Range(-height, height), 0);
            // Resetting to zero drops any time beyond queueTime.
            time = 0;

            Destroy(newObstacle, 10);
        }
        time += Time.deltaTime;
    }
}
