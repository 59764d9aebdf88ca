using System;
using UnityEngine;

/// <summary>
/// Component holding a single object reference; its lifecycle methods do nothing.
/// </summary>
[Serializable]
public class SampleObject : MonoBehaviour {

	public GameObject Ot;
	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
}
