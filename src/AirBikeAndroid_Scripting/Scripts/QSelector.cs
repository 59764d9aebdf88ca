/*
 * Picks a 1-based quality level and applies it through QualitySettings, keeping its label in qun;
 * a stored 0 in PlayerPrefs means no level has been saved.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class QSelector : MonoBehaviour {

	public TextController TC;
	public string qun;
	public int qua;

	// Use this for initialization
	public void Start () {
		if (PlayerPrefs.GetInt("qua")==0) {
			// With nothing saved, the current level is shown; a level above index 3 makes qua
			// greater than 4 and leaves qun unset.
			qua = QualitySettings.GetQualityLevel()+1;
			
			if (qua == 1)
				qun = "Terendah(Lowest)";
			if (qua == 2)
				qun = "Rendah(Low)";
			if (qua == 3)
				qun = "Normal";
			if (qua == 4)
				qun = "Tinggi(High)";
		}
	
		else {
			
			qua=PlayerPrefs.GetInt("qua");
			QualitySettings.SetQualityLevel(qua-1, true);
			if (qua == 1)
				qun = "Terendah(Lowest)";
			if (qua == 2)
				qun = "Rendah(Low)";
			if (qua == 3)
				qun = "Normal";
			if (qua == 4)
				qun = "Tinggi(High)";
		}
	}

	public void Update () {
	
	}
	
	/// <summary>
	/// Cycles through 1 to 4, so 4 becomes 5 and wraps to 1; a Lang other than id or en keeps the
	/// old label.
	/// </summary>
	public void Bgq () {
		if(qua<=4)
			qua ++;
		if (qua > 4)
			qua = 1;
		
		QualitySettings.SetQualityLevel(qua-1,true);
		
		if(TextController.Lang=="id")
		{
			if (qua == 1)
				qun = "Terendah";
			if (qua == 2)
				qun = "Rendah";
			if (qua == 3)
				qun = "Normal";
			if (qua == 4)
				qun = "Tinggi";
		}
		if(TextController.Lang=="en")
		{
			if (qua == 1)
				qun = "Lowest";
			if (qua == 2)
				qun = "Low";
			if (qua == 3)
				qun = "Normal";
			if (qua == 4)
				qun = "High";
		}
		PlayerPrefs.SetInt("qua", qua);
	}
}
