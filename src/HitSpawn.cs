using UnityEngine;
using UnityEngine.UI;

public class HitSpawn : MonoBehaviour
{
    public GameObject hit;
    public GameObject poisonParticle;

    public float randomX;
    public float randomY;
    public float maxX;
    public float minX;
    public float maxY;
    public float minY;
    public float spawnRate;
    public float particleDelay;

    private float spawnTime;
    private float particleGoTime;

    // Start is called before the first frame update
    private void Start()
    {
        spawnTime = Time.time + spawnRate;
        particleGoTime = spawnTime - particleDelay;
    }

    // Update is called once per frame
    private void Update()
    {
        if (Time.time > particleGoTime)
        {
            randomX = Random.Range(minX, maxX);
            randomY = Random.Range(minY, maxY);
            ParticlePop();
            // This pushes the warning past the current cycle so it fires once per cycle. After
            // each spawn, it is recomputed from the new spawn time.
            particleGoTime = spawnTime + spawnRate - particleDelay;
        }

        if (Time.time > spawnTime)
        {
            Spawn();
            spawnTime = Time.time + spawnRate;
            // For example, with spawnRate 3 and particleDelay 1, the next warning comes 2 seconds
            // after this spawn.
            particleGoTime = spawnTime - particleDelay;
        }
    }

    private void Spawn()
    {
        Instantiate(hit, transform.position + new Vector3(randomX, randomY, 0), transform.rotation);
    }

    private void ParticlePop()
    {
        Instantiate(poisonParticle, transform.position + new Vector3(randomX, randomY, 0), transform.rotation);
        Debug.Log("ParticlePop");
    }
}
