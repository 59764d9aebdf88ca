using System;
using UnityEngine;

[Serializable]
public class Ring3 : MonoBehaviour {

	public GameObject Co;
	public Collider Trigg ;
	public string Tag;
	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
	
	/// <summary>
	/// Matches by tag, so any object carrying Tag shows or hides Co.
	/// </summary>
	public void OnTriggerEnter (Collider Cod){
		if (Cod.gameObject.tag == Tag)
			Co.SetActive(true);
	}
	
	public void OnTriggerExit (Collider Cod){
		if (Cod.gameObject.tag == Tag)
			Co.SetActive(false);
	}
}
