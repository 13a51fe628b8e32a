/*
 * Keeps each skeleton colour stocked: every SpawnSkeleton call adds at most one White, Green and
 * Red skeleton from Resources at that colour's named spawn point, only while fewer than two
 * objects carry that colour's tag.
 */
using UnityEngine;

public class InstantiateSkeleton : MonoBehaviour {

    private GameObject _s;
    private GameObject[] whiteSkeletons, greenSkeletons, redSkeletons;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () 
    {
	}

    //aktivate skeletons

    public void SpawnSkeleton()
    {
        
            // The tag count is read fresh on each call, so starting from zero, repeated calls are
            // needed to add more than one per colour.
            if (GameObject.FindGameObjectsWithTag("WhiteSkeleton").Length < 2)
            {
                // _s is shared by all three branches and afterwards holds only the last skeleton
                // spawned.
                _s = (Instantiate(Resources.Load("Skeletons/White_Skeleton", typeof(GameObject))) as GameObject);
                _s.transform.position = GameObject.Find("WhiteSpawnPoint").transform.position;
            }

            if (GameObject.FindGameObjectsWithTag("GreenSkeleton").Length < 2)
            {
                _s = (Instantiate(Resources.Load("Skeletons/Green_Skeleton", typeof(GameObject))) as GameObject);
                _s.transform.position = GameObject.Find("GreenSpawnPoint").transform.position;
            }

            if (GameObject.FindGameObjectsWithTag("RedSkeleton").Length < 2)
            {
                _s = (Instantiate(Resources.Load("Skeletons/Red_Skeleton", typeof(GameObject))) as GameObject);
                _s.transform.position = GameObject.Find("RedSpawnPoint").transform.position;
            }
        
    }
}
