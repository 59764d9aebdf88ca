using System;
using UnityEngine;

[Serializable]
public class SendColor : MonoBehaviour {
	
	public Renderer rend;

	// Use this for initialization
	public void Start () {
		// Needs a parent with a Renderer. Its colour is read when the trigger fires.
		rend = this.gameObject.transform.parent.GetComponent<Renderer>();
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
	
	public void OnTriggerEnter(Collider co)
	{
		if(co.gameObject.name == "Cylinder (1)")
		{
			// Only an object with this exact name gets Pin, and SendMessage logs an error by
			// default if nothing handles it.
			co.gameObject.SendMessage("Pin", rend.material.color);
		}
		
	}
}
