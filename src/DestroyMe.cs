using UnityEngine;

public class DestroyMe : MonoBehaviour {

	private int no;
	public Material[] m = new Material[3];
	// Use this for initialization
	void Start () {
	

	}
	void Awake()
	{

	}
	// Update is called once per frame
	void Update () {
	
		// Removes falling objects once they pass y -7.426, below the visible play area.
		if (transform.position.y < -7.426)
		{

			Destroy(gameObject);
		}
	
	}
}
