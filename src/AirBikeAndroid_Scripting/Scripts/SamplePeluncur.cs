/*
 * While T or R is held, pushes the Rigidbody along its local positive or negative x axis with
 * force Speed every frame; Start records the starting x in PosA.
 */
using System;
using UnityEngine;

[Serializable]
public class SamplePeluncur : MonoBehaviour {

	public float Speed;
	public float PosA;

	
	// Use this for initialization
	public void Start () {
		PosA = this.transform.position.x;
	}
	
	// Update is called once per frame
	public void Update () {
		if (Input.GetKey("t")) {
			this.GetComponent<Rigidbody>().AddRelativeForce (Vector3.right * this.Speed);
		}
		
		if (Input.GetKey("r")) {
			this.GetComponent<Rigidbody>().AddRelativeForce (Vector3.left * this.Speed);
		}
		
		if (Input.GetKeyUp("t")) {

		}
		
	}
	
	public float Kec;
}
