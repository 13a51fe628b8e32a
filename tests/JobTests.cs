/*
 * Runs the example for some frames and checks the scene it leaves; each run assigns a new Scene,
 * so tests don't see earlier copies.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class JobTests {
	[Fact]
	public void GhostLandsOnAnSpPoint() {
		Program.Main(["1"]);
		// Copies keep the prefab's name, so this finds a copy.
		var ghost = GameObject.Find("Skull");
		Assert.Contains(ghost.transform.position, GameObject.FindGameObjectsWithTag("SP").Select(point => point.transform.position));
		Assert.InRange(ghost.GetComponent<NavMeshAgent>().speed, 2.5f, 6.0f);
	}

	/// <summary>
	/// Three frames still give two, so red skeletons stop at two.
	/// </summary>
	[Theory, InlineData(1, 1), InlineData(2, 2), InlineData(3, 2)]
	public void SkeletonsTopUpToTwo(int frames, int count) {
		Program.Main([$"{frames}"]);
		var skeletons = GameObject.FindGameObjectsWithTag("RedSkeleton");
		Assert.Equal(count, skeletons.Length);
		Assert.All(skeletons, skeleton => Assert.Equal(GameObject.Find("RedSpawnPoint").transform.position, skeleton.transform.position));
	}
}
