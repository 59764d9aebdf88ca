/*
 * Counts frames over about three seconds, then gives 180 divided by that count to Setting.GetS and
 * to the "_Get" pref, so 180 frames gives 1. Teste also sets TC.Callibrating and clears it three
 * seconds after measuring; Testi only measures.
 */
using UnityEngine;
using System;

[System.Serializable]
public class KalibrasiA : MonoBehaviour
{
	public TextController TC;
	public Setting Setting;
	public string Stat;
	public int Frames;
	public double Dt;

	public virtual void Teste()
	{
		TC.Callibrating = true;
		TC.Geee(0);
		Mulai("Teste");
	}

	public virtual void Testi()
	{
		Mulai("Testi");
	}

	public virtual void Mulai(string St)
	{
		Stat = St;
		Frames = 0;
		Dt = 0;
	}

	public virtual void Update()
	{
		if (Stat == "Tampil")
		{
			Dt = Dt + Time.deltaTime;
			if (Dt >= 3)
			{
				TC.Callibrating = false;
				Stat = string.Empty;
			}
		}
		if (Stat == "Teste" || Stat == "Testi")
		{
			Frames = Frames + 1;
			Dt = Dt + Time.deltaTime;
			if (Dt >= 3)
			{
				TC.Geee(Frames);
				Setting.GetS(180f / Frames);
				PlayerPrefs.SetFloat("_Get", 180f / Frames);
				if (Stat == "Teste") Stat = "Tampil";
				else Stat = string.Empty;
				Dt = 0;
			}
		}
	}

	public virtual void Main()
	{
	}
}
