// Plays the host's part.
using UnityEngine;

public static class Program {
	public static void Main(string[] args) {
		// Resources.Load in the stub reads this dictionary; these prefabs stay out of Scene, and
		// only copies made by Instantiate join it.
		Resources.Loaded["Ghosts/Skull"] = new GameObject { name = "Skull", components = { new NavMeshAgent() } };
		foreach (var colour in new[] { "White", "Green", "Red" })
			Resources.Loaded[$"Skeletons/{colour}_Skeleton"] = new GameObject { name = $"{colour}_Skeleton", tag = $"{colour}Skeleton" };
		GameObject.Scene = new() {
			new() { name = "WhiteSpawnPoint", transform = { position = new(1, 0, 0) } },
			new() { name = "GreenSpawnPoint", transform = { position = new(2, 0, 0) } },
			new() { name = "RedSpawnPoint", transform = { position = new(3, 0, 0) } },
			new() { name = "SP", tag = "SP", transform = { position = new(0, 0, 1) } },
			new() { name = "SP", tag = "SP", transform = { position = new(0, 0, 2) } },
			new() { name = "SP", tag = "SP", transform = { position = new(0, 0, 3) } },
		};
		// Made with new, not Instantiate, so the host never joins Scene or the printout.
		var host = new GameObject();
		var ghosts = host.AddComponent<InstantiateGhost>();
		var skeletons = host.AddComponent<InstantiateSkeleton>();
		// Each pass stands for one frame; zero or a negative count runs none.
		for (var frame = int.Parse(args[0]); frame > 0; frame--) {
			ghosts.CreateGhost();
			skeletons.SpawnSkeleton();
		}
		// Objects without a NavMeshAgent print an empty speed.
		foreach (var item in GameObject.Scene)
			System.Console.WriteLine($"{item.name} {item.transform.position} {item.GetComponent<NavMeshAgent>()?.speed}");
	}
}
