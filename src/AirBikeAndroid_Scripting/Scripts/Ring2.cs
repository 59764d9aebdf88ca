using System;
using UnityEngine;

[Serializable]
public class Ring2 : MonoBehaviour {

	public Collider Col2;
	public Collider Col;
	public GameObject Ring;
	public GameObject Koin;
	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		
	}

	/// <summary>
	/// No count is kept, so either collider leaving hides Ring even if the other is still inside.
	/// </summary>
	public void OnTriggerEnter (Collider Co){
		if (Co == Col || Co == Col2)
			this.Ring.SetActive(true);
	}

	public void OnTriggerExit (Collider Co){
		if (Co == Col || Co == Col2)
			this.Ring.SetActive(false);
	}
}
