/*
 * Spawns the asteroid prefab every spawnRate seconds at a random x within plus or minus 2.6, at
 * the spawner's own height.
 */
using UnityEngine;

public class Spawvner : MonoBehaviour
{
    public GameObject asteroid;
    public float spawnRate = 1f;
    private float randX;
    private Vector2 whereToSpawn;
    private float nextSpawn;

    void Start()
    {
        
    }

    void Update()
    {
        // Time.time is scaled time, so no asteroids spawn while timeScale is 0.
        if(Time.time>nextSpawn)
        {
            nextSpawn = Time.time + spawnRate;
            randX = Random.Range(-2.6f, 2.6f);
            whereToSpawn = new Vector2(randX, transform.position.y);
            Instantiate(asteroid, whereToSpawn, Quaternion.identity);
        }
    }
}
