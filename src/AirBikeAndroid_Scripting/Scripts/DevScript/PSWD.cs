/*
 * Unlocks once: a password equal to PAsswo, or an unlock saved under Unl, sets the static flag,
 * saves it and destroys GOB.
 */
using System;
using UnityEngine;

[Serializable]
public class PSWD : MonoBehaviour {
	
	[NonSerialized]
	public static int Unl;
	public string PAsswo;
	public GameObject GOB;

	public void Start () {
		if(PlayerPrefs.GetInt("Unl")==0&&Unl==1)
		{
			PlayerPrefs.SetInt("Unl", 1);
			Destroy(GOB);
		}
		if(PlayerPrefs.GetInt("Unl")==1)
		{
			Unl=1;
			Destroy(GOB);
		}
	}

	public void Update () {
	}
	
	public void OKP (string PW) {
		if(PW==PAsswo){
			Unl=1;
			PlayerPrefs.SetInt("Unl", 1);
			Destroy(GOB);
		}
	}
}
