/*
 * Keeps a clock t that counts up in "TPlay" mode or down from whole minutes in "TBack" mode, and
 * writes it each frame into f as mm:ss. Reaching zero while counting down calls GamePlay.Got. Got
 * ends a count-up by passing the negated whole seconds to HS.HST; during a count-down it sets
 * TNext and calls GamePlay.Nexti.
 */
using UnityEngine;
using System;

[System.Serializable]
public class Timer : MonoBehaviour
{
	public GamePlay GamePlay;
	public TextController TC;
	public HighScore HS;
	public string f;
	public float t;
	public string Jalan;
	public bool TNext;

	public virtual void Start()
	{
		Show();
	}

	public virtual void Update()
	{
		if (Jalan == "TPlay")
		{
			t = t + Time.deltaTime;
		}
		if (Jalan == "TBack")
		{
			t = t - Time.deltaTime;
			if (t <= 0)
			{
				t = 0;
				Jalan = string.Empty;
				GamePlay.Got();
			}
		}
		Show();
	}

	public virtual void Show()
	{
		int d = (int)t;
		// Counting down rounds up, so 0.4 s left still shows 00:01.
		if (Jalan == "TBack") d = (int)Math.Ceiling(t);
		int m = d / 60;
		int s = d - m * 60;
		f = (m / 10).ToString() + (m % 10).ToString() + ":" + (s / 10).ToString() + (s % 10).ToString();
	}

	public virtual void TPlay()
	{
		t = 0;
		TNext = false;
		Jalan = "TPlay";
	}

	public virtual void TBack(int Mnt)
	{
		t = Mnt * 60;
		TNext = false;
		GamePlay.THS = Mnt;
		Jalan = "TBack";
	}

	public virtual void Got()
	{
		if (Jalan == "TPlay")
		{
			Jalan = string.Empty;
			TC.PreF = true;
			HS.HST(-(int)t);
		}
		if (Jalan == "TBack")
		{
			TNext = true;
			GamePlay.Nexti();
		}
	}

	public virtual void Main()
	{
	}
}
