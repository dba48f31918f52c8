/*
 * Stretches the mesh along an axis tilted by rotAngle around X: each frame every saved original
 * vertex is rotated, has y scaled by stretch, then rotated back, so the effect never compounds
 * across frames.
 */
using UnityEngine;

public class InverseMatrix : MonoBehaviour {

	public float rotAngle;
	public float stretch;
	private Vector3[] origVerts;
	private Vector3[] newVerts;
	private MeshFilter mf;
	
	// Use this for initialization
	void Start () {
		mf = gameObject.GetComponent<MeshFilter>();
		origVerts = mf.mesh.vertices;
		newVerts = new Vector3[origVerts.Length];
	}
	
	// Update is called once per frame
	void Update () {
		Quaternion q = Quaternion.Euler(rotAngle, 0, 0);
		Matrix4x4 m = Matrix4x4.TRS(Vector3.zero, q, Vector3.one);
		Matrix4x4 invm = m.inverse;
		for(int i=0; i<origVerts.Length; i++) {
			Vector3 v = m.MultiplyPoint3x4(origVerts[i]);
			v.y *= stretch;
			newVerts[i] = invm.MultiplyPoint3x4(v);
		}
		mf.mesh.vertices = newVerts;
	}
}
