/*
 * Empty MonoBehaviour whose Unity callbacks, including the trigger events, all do nothing.
 */
using UnityEngine;

public class kk : MonoBehaviour
{ void Start()
	{
	}
	void Update () {
	}
	void OnTriggerEnter()
	{
	}
	void OnTriggerStay()
	{}
	void OnTriggerExit()
	{}
}
