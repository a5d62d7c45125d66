/*
 * Runs the spawner for seven simulated seconds from a fixed position, then checks that the
 * placements alternate particle and hit, with each hit delayed from and placed like its particle,
 * inside the bounds.
 */
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class HitSpawnTests
{
    [TestMethod]
    public void PlayWarnsThenSpawnsEachHitWithinBounds()
    {
        var spawner = new HitSpawn { hit = new GameObject(), poisonParticle = new GameObject(), minX = -2, maxX = 2, minY = -1, maxY = 1, spawnRate = 3, particleDelay = 1 };
        spawner.transform.position = new Vector3(10, 20, 5);

        spawner.Play(7);

        var placed = Object.scene;
        CollectionAssert.AreEqual(new[] { spawner.poisonParticle, spawner.hit, spawner.poisonParticle, spawner.hit }, placed.Select(entry => entry.original).ToArray());
        for (int index = 1; index < placed.Count; index += 2)
        {
            // The 0.02 s tolerance is just above one 1/60 s frame step.
            Assert.AreEqual(placed[index - 1].time + spawner.particleDelay, placed[index].time, 0.02f);
            Assert.AreEqual(placed[index - 1].position, placed[index].position);
        }
        foreach (var entry in placed)
        {
            // Clamp leaves a point unchanged only inside the box 10±2, 20±1, z 5.
            Assert.AreEqual(entry.position, Vector3.Clamp(entry.position, new Vector3(8, 19, 5), new Vector3(12, 21, 5)));
        }
    }
}
