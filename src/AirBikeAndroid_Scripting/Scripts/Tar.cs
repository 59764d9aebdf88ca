/*
 * Counts the colliders inside a trigger in Poin and records the color each one reports through Pin
 * in the war slots, fading two renderers from the old color to the new one over one second. The
 * war slots and Poin are saved to PlayerPrefs under keys prefixed with TarP and reloaded once when
 * the saved count matches. When GetPe is 0, war[0] to war[7] joined together are compared with two
 * fixed color sequences to set Pelangi and Te2's color. AP is raised from outside and enables the
 * Der collider at 14.
 */
using System;
using UnityEngine;
using System.Text;
using UnityEngine.UI;

[Serializable]
public class Tar : MonoBehaviour {

	public string TarP;
	public int AP;
	public Collider Der;
	public Renderer re;
	public Renderer re2;
	public UnityEngine.Color C1;
	public UnityEngine.Color C2;
	public float trn;
	public string SD;
	public Text Te1;
	public Text Te2;
	public UnityEngine.Color DeCo;
	public Animator Ann;
	public int Poin;

	public bool Pelangi;

	public string[] war;
	public bool Loadw;
	public int GetPe;
	public string Warna;

	// Use this for initialization
	public void Start () {
		GetPe = PlayerPrefs.GetInt("GetPe");
	}

	// Update is called once per frame
	public void Update () {

		// Reloads only while Loadw is set, the current Poin equals the saved ThisP and GetPe has
		// not changed since Start; clearing Loadw makes this a one-time load.
		if(Poin==PlayerPrefs.GetInt(TarP+"ThisP")&&Loadw==true&&GetPe==PlayerPrefs.GetInt("GetPe"))
		{
			war[0] = PlayerPrefs.GetString(TarP+"war0");
			war[1] = PlayerPrefs.GetString(TarP+"war1");
			war[2] = PlayerPrefs.GetString(TarP+"war2");
			war[3] = PlayerPrefs.GetString(TarP+"war3");
			war[4] = PlayerPrefs.GetString(TarP+"war4");
			war[5] = PlayerPrefs.GetString(TarP+"war5");
			war[6] = PlayerPrefs.GetString(TarP+"war6");
			war[7] = PlayerPrefs.GetString(TarP+"war7");
			war[8] = PlayerPrefs.GetString(TarP+"war8");
			war[9] = PlayerPrefs.GetString(TarP+"war9");
			war[10] = PlayerPrefs.GetString(TarP+"war10");
			war[11] = PlayerPrefs.GetString(TarP+"war11");
			war[12] = PlayerPrefs.GetString(TarP+"war12");
			war[13] = PlayerPrefs.GetString(TarP+"war13");
			Loadw=false;
		}


		if (AP == 14) {
			if(Der.enabled==false)
				Der.enabled=true;
		}

		// trn climbs by frame time and is then clamped, so 0.98 plus 0.05 gives 1.03, which is
		// stored as 1, and the fade ends exactly at C2.
		if (trn >= 1) {

		} else {
			trn += Time.deltaTime;
		}
		if (trn <= 1) {

		} else {
			trn = 1;
		}
		
		re.material.color = UnityEngine.Color.Lerp(C1, C2, trn);
		re2.material.color = UnityEngine.Color.Lerp(C1, C2, trn);

		if(GetPe==0)
		{
			// Compares the strings that Color.ToString produced in Pin, so a match depends on that
			// exact text format.
			if (war[0]+war[1]+war[2]+war[3]+war[4]+war[5]+war[6]+war[7]=="RGBA(1.000, 0.000, 1.000, 1.000)RGBA(0.667, 0.384, 1.000, 1.000)RGBA(0.000, 0.247, 1.000, 1.000)RGBA(0.000, 1.000, 0.000, 1.000)RGBA(1.000, 1.000, 0.000, 1.000)RGBA(1.000, 0.484, 0.000, 1.000)RGBA(1.000, 0.000, 0.000, 1.000)"
			    ||war[0]+war[1]+war[2]+war[3]+war[4]+war[5]+war[6]+war[7]=="RGBA(1.000, 0.000, 0.000, 1.000)RGBA(1.000, 0.484, 0.000, 1.000)RGBA(1.000, 1.000, 0.000, 1.000)RGBA(0.000, 1.000, 0.000, 1.000)RGBA(0.000, 0.247, 1.000, 1.000)RGBA(0.667, 0.384, 1.000, 1.000)RGBA(1.000, 0.000, 1.000, 1.000)") 
			{
				Pelangi=true;
				Te2.color=Te1.color;
			}
			else
			{
				Pelangi=false;
				Te2.color=DeCo;
			}
		}
		
	}
	
	public void OnTriggerEnter (Collider others)
	{
		Ann.SetTrigger("Tam");
		// Every collider counts, whatever its tag or name.
		Poin++;
	}
	
	public void OnTriggerExit (Collider others)
	{
		Ann.SetTrigger("Kur");
		Poin--;
		// Poin indexes war directly, so it must stay within 0 to 13; leaving clears the slot at
		// the new, lower count.
		war[Poin] = "";
	}

	public void Pin (UnityEngine.Color Colo)
	{
		// Starting from the color currently shown keeps a fade interrupted midway from jumping,
		// and resetting trn restarts it.
		C1 = re.material.color;
		C2 = Colo;
		trn = 0;
		war[Poin] = Colo.ToString();
	}

	/// <summary>
	/// ThisP is saved with the slots so that the reload in Update applies only when the same number
	/// of objects is in the trigger again.
	/// </summary>
	public void OnApplicationQuit () {
		PlayerPrefs.SetString(TarP+"war0", war[0]);
		PlayerPrefs.SetString(TarP+"war1", war[1]);
		PlayerPrefs.SetString(TarP+"war2", war[2]);
		PlayerPrefs.SetString(TarP+"war3", war[3]);
		PlayerPrefs.SetString(TarP+"war4", war[4]);
		PlayerPrefs.SetString(TarP+"war5", war[5]);
		PlayerPrefs.SetString(TarP+"war6", war[6]);
		PlayerPrefs.SetString(TarP+"war7", war[7]);
		PlayerPrefs.SetString(TarP+"war8", war[8]);
		PlayerPrefs.SetString(TarP+"war9", war[9]);
		PlayerPrefs.SetString(TarP+"war10", war[10]);
		PlayerPrefs.SetString(TarP+"war11", war[11]);
		PlayerPrefs.SetString(TarP+"war12", war[12]);
		PlayerPrefs.SetString(TarP+"war13", war[13]);
		PlayerPrefs.SetInt(TarP+"ThisP", Poin);
	}
	
	public void OnApplicationPause (bool Pa) {
		if(Pa==true){
			PlayerPrefs.SetString(TarP+"war0", war[0]);
			PlayerPrefs.SetString(TarP+"war1", war[1]);
			PlayerPrefs.SetString(TarP+"war2", war[2]);
			PlayerPrefs.SetString(TarP+"war3", war[3]);
			PlayerPrefs.SetString(TarP+"war4", war[4]);
			PlayerPrefs.SetString(TarP+"war5", war[5]);
			PlayerPrefs.SetString(TarP+"war6", war[6]);
			PlayerPrefs.SetString(TarP+"war7", war[7]);
			PlayerPrefs.SetString(TarP+"war8", war[8]);
			PlayerPrefs.SetString(TarP+"war9", war[9]);
			PlayerPrefs.SetString(TarP+"war10", war[10]);
			PlayerPrefs.SetString(TarP+"war11", war[11]);
			PlayerPrefs.SetString(TarP+"war12", war[12]);
			PlayerPrefs.SetString(TarP+"war13", war[13]);
			PlayerPrefs.SetInt(TarP+"ThisP", Poin);
		}
	}
	
	public void OnApplicationFocus (bool Fo) { 
		if(Fo==false){
			PlayerPrefs.SetString(TarP+"war0", war[0]);
			PlayerPrefs.SetString(TarP+"war1", war[1]);
			PlayerPrefs.SetString(TarP+"war2", war[2]);
			PlayerPrefs.SetString(TarP+"war3", war[3]);
			PlayerPrefs.SetString(TarP+"war4", war[4]);
			PlayerPrefs.SetString(TarP+"war5", war[5]);
			PlayerPrefs.SetString(TarP+"war6", war[6]);
			PlayerPrefs.SetString(TarP+"war7", war[7]);
			PlayerPrefs.SetString(TarP+"war8", war[8]);
			PlayerPrefs.SetString(TarP+"war9", war[9]);
			PlayerPrefs.SetString(TarP+"war10", war[10]);
			PlayerPrefs.SetString(TarP+"war11", war[11]);
			PlayerPrefs.SetString(TarP+"war12", war[12]);
			PlayerPrefs.SetString(TarP+"war13", war[13]);
			PlayerPrefs.SetInt(TarP+"ThisP", Poin);
		}
	}
}
