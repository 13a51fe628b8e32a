/*
 * Spawns a Skull ghost from Resources at a random SP-tagged point with a random NavMeshAgent
 * speed; CreateGhost needs Start to have gathered the points first.
 */
using UnityEngine;

public class InstantiateGhost : MonoBehaviour {

   

    private GameObject[] spawnPoints;
    private GameObject g;

	// Use this for initialization
	void Start () 
    {
        spawnPoints = GameObject.FindGameObjectsWithTag("SP");
	}
	
	// Update is called once per frame
	void Update () {
        
	}

    public void CreateGhost()
    {
        g = Instantiate((Resources.Load("Ghosts/Skull", typeof(GameObject))) as GameObject);
        // Integer Random.Range excludes its maximum, so it picks an index from 0 to Length-1.
        g.transform.position = spawnPoints[Random.Range(0, spawnPoints.Length)].transform.position;
        g.GetComponent<UnityEngine.NavMeshAgent>().speed = Random.Range(2.5f, 6.0f);
    }
}
