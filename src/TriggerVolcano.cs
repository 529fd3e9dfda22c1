/*
 * Drops a random batch of meteors over a square area around the world origin as a coroutine. Each
 * meteor gets a shadow object placed on the ground below it, which is handed to the meteor's
 * CollisionEvents.
 */
using System.Collections;
using UnityEngine;

public class TriggerVolcano : MonoBehaviour
{
    public GameObject volcanoSphere;
    public GameObject volcanoShadow;

    public int minMeteors = 3;
    public int maxMeteors = 5;

    public float minSpawnHeight = 30.0f;
    public float maxSpawnHeight = 45.0f;

    public float radius = 10.0f;

    public float minMeteorDownForce = 0;
    public float maxMeteorDownForce = 0;

    DisasterSpawner spawner;

    void Awake() 
    {
        spawner = GetComponent<DisasterSpawner>();
    }

    public IEnumerator triggerVolcano() 
    {
        // The int overload of Random.Range excludes its max, so the +1 makes maxMeteors reachable:
        // 3 and 5 give 3, 4 or 5.
        int numMeteors = Random.Range(minMeteors, maxMeteors + 1);
        for (int i = numMeteors; i > 0; i--)
        {
            // x and z are drawn separately, so meteors fall within a square of side 2*radius, not
            // a circle.
            GameObject meteor = Instantiate(volcanoSphere, new Vector3(Random.Range(-radius, radius), Random.Range(minSpawnHeight, maxSpawnHeight), Random.Range(-radius, radius)), Quaternion.identity);
            // The shadow copies the meteor's x and z at a fixed height of 0.95.
            GameObject shadow = Instantiate(volcanoShadow, new Vector3(meteor.transform.position.x, 0.95f, meteor.transform.position.z), Quaternion.identity);
            meteor.GetComponent<CollisionEvents>().shadow = shadow;
            meteor.GetComponent<Rigidbody>().AddRelativeForce(0, Random.Range(minMeteorDownForce, maxMeteorDownForce), 0);
        }
        // Every meteor is spawned in the same frame, before this single yield.
        yield return new WaitForSeconds(0.0f);
    }
}
