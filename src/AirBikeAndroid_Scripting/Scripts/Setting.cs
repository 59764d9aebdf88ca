using System;
using UnityEngine;

[Serializable]
public class Setting : MonoBehaviour {

	public float Speed;
	public KeyCode Tombol;
	public KeyCode Tombol2;
	
	// Use this for initialization
	public void Start () {
		// 0 means never saved, so the inspector Speed is kept. Values set by GetS are not stored
		// here.
		if(PlayerPrefs.GetFloat("_Get")>0)
			this.Speed = PlayerPrefs.GetFloat("_Get");

	}
	
	// Update is called once per frame
	public void Update () {
		
	}

	public void GetS (float sp){
		this.Speed = sp;
	}
}
