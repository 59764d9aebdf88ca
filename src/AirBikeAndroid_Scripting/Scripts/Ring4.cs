using System;
using UnityEngine;

[Serializable]
public class Ring4 : MonoBehaviour {
	
	public Collider Cld;
	public Collider Cld2;
	public Collider Lunc;
	
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
	
	/// <summary>
	/// Lunc is enabled only while Cld or Cld2 is inside, and either one leaving disables it.
	/// </summary>
	public void OnTriggerEnter (Collider Cod){
		if (Cod == Cld || Cod == Cld2)
			Lunc.enabled = true;
	}
	
	public void OnTriggerExit (Collider Cod){
		if (Cod == Cld || Cod == Cld2)
			Lunc.enabled = false;
	}
}
