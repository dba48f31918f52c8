/*
 * Fills five GUIText labels with random integers from 1 to 9 and keeps a sorted copy in arr. A
 * clicked label's object is destroyed only when its number is the next smallest, with clickcount
 * tracking progress.
 */
using UnityEngine;

public class DestroyNumber : MonoBehaviour {

	private Ray ray;
	private RaycastHit hit;
	private int layermask;
	private int no;
	private GameObject[] g,g1;
	public int[] arr;
	public GUIText[] gu;
	private int clickcount;
	// Use this for initialization
	void Start () {
		for(int i=0;i<=4;i++)
		{
            gu[i].guiText.text = Random.Range(1,10).ToString();
		}
		for(int i=0;i<=4;i++)
		{
			arr[i]=int.Parse(gu[i].guiText.text);

		}
        System.Array.Sort(arr);

	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown(0))
		{
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);//camera to obj
            if (Physics.Raycast(ray, out hit))
            {
                no = int.Parse(hit.collider.guiText.text);
                    // Duplicates are handled in turn: with labels 3, 3 and 7 the sorted arr is 3,
                    // 3, 7, so either 3 can be clicked first and then the other.
                    if (no == arr[clickcount])
                    {
                        clickcount++;
                        Destroy(hit.collider.gameObject);

                    }
            }
		}
}
}
