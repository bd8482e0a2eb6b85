/*
 * Periodically spawns obstacle prefab copies at randomly shifted heights, each removed after five
 * seconds.
 */
using UnityEngine;

public class ObstacleGenerator : MonoBehaviour
{
    public GameObject obstaclePrefab;
    public int generationRate = 100;
    public float generationRange = 8.0f;

    private int timer = 0;
    private void FixedUpdate()
    {
        timer++;

        // Counts physics steps, so the default rate of 100 spawns on every hundredth FixedUpdate.
        if (timer >= generationRate)
        {
            timer = 0;
            GameObject go = Instantiate(obstaclePrefab, new Vector2(obstaclePrefab.transform.position.x, obstaclePrefab.transform.position.y + Random.Range(-generationRange, generationRange)), obstaclePrefab.transform.rotation);
            Destroy(go, 5.0f);
        }
    }
}
