/*
 * Runs a configured spawner for ten simulated seconds, then prints each recorded instantiation
 * with its time, source name and position.
 */
using UnityEngine;

var spawner = new HitSpawn
{
    hit = new GameObject { name = "hit" },
    poisonParticle = new GameObject { name = "poisonParticle" },
    minX = -2, maxX = 2, minY = -1, maxY = 1,
    spawnRate = 3, particleDelay = 1,
};
spawner.Play(10);
foreach (var (original, position, time) in Object.scene)
{
    Debug.Log($"{time:0.00}s {original.name} at {position:0.####}");
}
