/*
 * While g is set, copies the six values of HS into strings each frame; while it is clear, the
 * strings keep their last values.
 */
using UnityEngine;
using System;

[System.Serializable]
public class TString : MonoBehaviour
{
	public HighScore HS;
	public bool g;
	public string SScore1;
	public string SScore2;
	public string SScore3;
	public string SScore4;
	public string SScore5;
	public string SScore6;

	public virtual void Update()
	{
		if (g)
		{
			SScore1 = HS.v1.ToString();
			SScore2 = HS.v2.ToString();
			SScore3 = HS.v3.ToString();
			SScore4 = HS.v4.ToString();
			SScore5 = HS.v5.ToString();
			SScore6 = HS.v6.ToString();
		}
	}

	public virtual void Main()
	{
	}
}
