using System;
using UnityEngine;

[Serializable]
public class Ring : MonoBehaviour {

	public string ObT;
	public Collider Co;
	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		
	}

	/// <summary>
	/// Any contact during a stay makes Co solid, and nothing here turns it back into a trigger.
	/// </summary>
	public void OnCollisionStay (Collision collision){
		foreach (ContactPoint contact in collision.contacts)
			Co.isTrigger = false;
	}
}
