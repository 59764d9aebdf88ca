/*
 * Saves an object's local position and Euler rotation to PlayerPrefs under its GameObject name
 * plus px, py, pz, rx, ry and rz, and restores them on Start. Start also raises the AP counter of
 * both linked Tar components, and a Tar enables its Der collider once AP reaches 14. Saving
 * happens on quit, on pause and on focus loss with the same keys, so objects that share a name
 * share one slot.
 */
using System;
using UnityEngine;

[Serializable]
public class Saver : MonoBehaviour {
	
	public Tar LTar;
	public Tar RTar;
	
	// Use this for initialization
	public void Start () {
		
		// The test is true for any px other than zero, whether positive, negative or NaN; a
		// missing key reads as 0, so an unsaved object keeps its scene transform.
		if((PlayerPrefs.GetFloat(this.gameObject.name+"px")>0||!(PlayerPrefs.GetFloat(this.gameObject.name+"px")>=0))){
			
			// Each assignment replaces one axis and keeps the other two, so the three lines
			// together set the full saved position.
			transform.localPosition = ( new Vector3( PlayerPrefs.GetFloat(this.gameObject.name+"px"), transform.localPosition.y, transform.localPosition.z ) );
			transform.localPosition = ( new Vector3( transform.localPosition.x, PlayerPrefs.GetFloat(this.gameObject.name+"py"), transform.localPosition.z ) );
			transform.localPosition = ( new Vector3( transform.localPosition.x, transform.localPosition.y, PlayerPrefs.GetFloat(this.gameObject.name+"pz") ) );

			transform.localEulerAngles = ( new Vector3( PlayerPrefs.GetFloat(this.gameObject.name+"rx"), transform.localEulerAngles.y, transform.localEulerAngles.z ) );
			transform.localEulerAngles = ( new Vector3( transform.localEulerAngles.x, PlayerPrefs.GetFloat(this.gameObject.name+"ry"), transform.localEulerAngles.z ) );
			transform.localEulerAngles = ( new Vector3( transform.localEulerAngles.x, transform.localEulerAngles.y, PlayerPrefs.GetFloat(this.gameObject.name+"rz") ) );
		}
		// After a restore the position matches the saved values, which gives one AP increment per
		// Saver.
		if(transform.localPosition.x==PlayerPrefs.GetFloat(this.gameObject.name+"px"))
			if(transform.localPosition.y==PlayerPrefs.GetFloat(this.gameObject.name+"py"))
				if(transform.localPosition.z==PlayerPrefs.GetFloat(this.gameObject.name+"pz"))
				{
					LTar.AP = LTar.AP+1;
					RTar.AP = RTar.AP+1;
				}
		
		// An unsaved or zero-x object also counts once; if its position also matches (0, py, pz)
		// it counts twice.
		if(PlayerPrefs.GetFloat(this.gameObject.name+"px")==0)
		{
			LTar.AP = LTar.AP+1;
			RTar.AP = RTar.AP+1;
		}
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
	
	public void OnApplicationQuit () { 
		PlayerPrefs.SetFloat(this.gameObject.name+"px", transform.localPosition.x);
		PlayerPrefs.SetFloat(this.gameObject.name+"py", transform.localPosition.y);
		PlayerPrefs.SetFloat(this.gameObject.name+"pz", transform.localPosition.z);
		PlayerPrefs.SetFloat(this.gameObject.name+"rx", transform.localEulerAngles.x);
		PlayerPrefs.SetFloat(this.gameObject.name+"ry", transform.localEulerAngles.y);
		PlayerPrefs.SetFloat(this.gameObject.name+"rz", transform.localEulerAngles.z);
	}
	
	public void OnApplicationPause (bool Pa) {
		if(Pa==true){
			PlayerPrefs.SetFloat(this.gameObject.name+"px", transform.localPosition.x);
			PlayerPrefs.SetFloat(this.gameObject.name+"py", transform.localPosition.y);
			PlayerPrefs.SetFloat(this.gameObject.name+"pz", transform.localPosition.z);
			PlayerPrefs.SetFloat(this.gameObject.name+"rx", transform.localEulerAngles.x);
			PlayerPrefs.SetFloat(this.gameObject.name+"ry", transform.localEulerAngles.y);
			PlayerPrefs.SetFloat(this.gameObject.name+"rz", transform.localEulerAngles.z);
		}
	}
	
	public void OnApplicationFocus (bool Fo) { 
		if(Fo==false){
			PlayerPrefs.SetFloat(this.gameObject.name+"px", transform.localPosition.x);
			PlayerPrefs.SetFloat(this.gameObject.name+"py", transform.localPosition.y);
			PlayerPrefs.SetFloat(this.gameObject.name+"pz", transform.localPosition.z);
			PlayerPrefs.SetFloat(this.gameObject.name+"rx", transform.localEulerAngles.x);
			PlayerPrefs.SetFloat(this.gameObject.name+"ry", transform.localEulerAngles.y);
			PlayerPrefs.SetFloat(this.gameObject.name+"rz", transform.localEulerAngles.z);
		}
	}
}
