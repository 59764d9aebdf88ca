using System;
using UnityEngine;

/// <summary>
/// Component with one serialized field and empty lifecycle methods.
/// </summary>
[Serializable]
public class Speed : MonoBehaviour {
	
	public float e;

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
