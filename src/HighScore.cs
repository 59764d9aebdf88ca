/*
 * Keeps four top-six score tables in PlayerPrefs and inserts a new score through a state machine
 * that Update drives each frame. A caller passes a score to HST, HS1, HS3 or HS5, which stores it
 * in av and sets Status. Update then moves Status through these stages: load the table into arv,
 * load names into arn, pick the lowest entry, de-duplicate, replace, sort, persist, then name
 * entry. A stage advances only after re-reading PlayerPrefs confirms its result. The checks are
 * sequential ifs rather than else-ifs, so several stages can run in one frame. Each name is stored
 * under its score's string form as the key, so scores in a table must be distinct.
 */
using UnityEngine;
using System;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[System.Serializable]
public class HighScore : MonoBehaviour
{
	public VText VT;
	public UnityEngine.UI.InputField IF;
	public TextController TC;
	/// <summary>
	/// Six scores, kept ascending after Sort: index 5 is the best and index 0 is the slot that gets
	/// replaced. arn holds the matching names at the same indexes.
	/// </summary>
	public UnityScript.Lang.Array arn = new UnityScript.Lang.Array();
	public UnityScript.Lang.Array arv = new UnityScript.Lang.Array();
	/// <summary>
	/// Board being updated (HST, HS1, HS3 or HS5). Status is reused for every later stage, so Save
	/// and the APF check use this to pick the key prefix.
	/// </summary>
	public string GStatus;
	/// <summary>
	/// Current stage of the insertion state machine; an empty string leaves Update idle.
	/// </summary>
	public string Status;
	/// <summary>
	/// Lowest stored score, copied from arv[0] by Del; APF deletes its name key once the new score
	/// has replaced it.
	/// </summary>
	public float ad;
	/// <summary>
	/// Name being entered, set by Enter and reset to NoName by BN; Fin stores it under the new
	/// score's key.
	/// </summary>
	public string an;
	/// <summary>
	/// Incoming score; it is raised in 0.1 steps while it equals an existing entry.
	/// </summary>
	public float av;
	/// <summary>
	/// Display copies filled by Show, with n1/v1 the highest entry and n6/v6 the lowest.
	/// </summary>
	public string n1;
	public string n2;
	public string n3;
	public string n4;
	public string n5;
	public string n6;
	public int v1;
	public int v2;
	public int v3;
	public int v4;
	public int v5;
	public int v6;
	public bool Sadd;
	public bool Ssave;
	public bool Sopen;

	/// <summary>
	/// Compares boxed array entries with floats or strings by value through the Boo runtime, since
	/// == on object operands would compare references.
	/// </summary>
	private static bool Same(object left, object right)
	{
		return RuntimeServices.EqualityOperator(left, right);
	}

	/// <summary>
	/// Fills one board with six -10000 entries, the same value Start puts in every arv slot.
	/// </summary>
	public virtual void RGameT()
	{
		PlayerPrefs.SetFloat("TR1", -10000);
		PlayerPrefs.SetFloat("TR2", -10000);
		PlayerPrefs.SetFloat("TR3", -10000);
		PlayerPrefs.SetFloat("TR4", -10000);
		PlayerPrefs.SetFloat("TR5", -10000);
		PlayerPrefs.SetFloat("TR6", -10000);
	}

	public virtual void RGame1()
	{
		PlayerPrefs.SetFloat("1R1", -10000);
		PlayerPrefs.SetFloat("1R2", -10000);
		PlayerPrefs.SetFloat("1R3", -10000);
		PlayerPrefs.SetFloat("1R4", -10000);
		PlayerPrefs.SetFloat("1R5", -10000);
		PlayerPrefs.SetFloat("1R6", -10000);
	}

	public virtual void RGame3()
	{
		PlayerPrefs.SetFloat("3R1", -10000);
		PlayerPrefs.SetFloat("3R2", -10000);
		PlayerPrefs.SetFloat("3R3", -10000);
		PlayerPrefs.SetFloat("3R4", -10000);
		PlayerPrefs.SetFloat("3R5", -10000);
		PlayerPrefs.SetFloat("3R6", -10000);
	}

	public virtual void RGame5()
	{
		PlayerPrefs.SetFloat("5R1", -10000);
		PlayerPrefs.SetFloat("5R2", -10000);
		PlayerPrefs.SetFloat("5R3", -10000);
		PlayerPrefs.SetFloat("5R4", -10000);
		PlayerPrefs.SetFloat("5R5", -10000);
		PlayerPrefs.SetFloat("5R6", -10000);
	}

	public virtual void Start()
	{
		// PlayerPrefs.GetFloat returns 0 for a missing key, so a board whose first rank reads 0 is
		// reset before first use.
		if (PlayerPrefs.GetFloat("TR1") == 0)
		{
			RGameT();
		}
		if (PlayerPrefs.GetFloat("1R1") == 0)
		{
			RGame1();
		}
		if (PlayerPrefs.GetFloat("3R1") == 0)
		{
			RGame3();
		}
		if (PlayerPrefs.GetFloat("5R1") == 0)
		{
			RGame5();
		}
		// Gives both arrays six slots before Update indexes 0 to 5; the dotted names stand until
		// GetN reads the stored ones.
		arv.length = 6;
		arv[0] = -10000;
		arv[1] = -10000;
		arv[2] = -10000;
		arv[3] = -10000;
		arv[4] = -10000;
		arv[5] = -10000;
		arn.length = 6;
		arn[0] = ".............................................";
		arn[1] = ".............................................";
		arn[2] = ".............................................";
		arn[3] = ".............................................";
		arn[4] = ".............................................";
		arn[5] = ".............................................";
	}

	/// <summary>
	/// Lets other objects move to the WFR stage, which shows the table once and then idles.
	/// </summary>
	public virtual void NWFR()
	{
		Status = "WFR";
	}

	public virtual void NName()
	{
		Status = "Name";
	}

	/// <summary>
	/// A stage whose check fails leaves Status unchanged, so the same stage runs again next frame.
	/// </summary>
	public virtual void Update()
	{
		if (Status == "HST")
		{
			Status = "GetVT";
			GStatus = "HST";
		}
		if (Status == "HS1")
		{
			Status = "GetV1";
			GStatus = "HS1";
		}
		if (Status == "HS3")
		{
			Status = "GetV3";
			GStatus = "HS3";
		}
		if (Status == "HS5")
		{
			Status = "GetV5";
			GStatus = "HS5";
		}
		if (Status == "GetVT")
		{
			GetVT();
			// Advances once all six loaded values match storage; the R1..R6 keys are read in
			// reverse so arv ends up ascending.
			if (Same(arv[5], PlayerPrefs.GetFloat("TR1")) && Same(arv[4], PlayerPrefs.GetFloat("TR2")) && Same(arv[3], PlayerPrefs.GetFloat("TR3")) && Same(arv[2], PlayerPrefs.GetFloat("TR4")) && Same(arv[1], PlayerPrefs.GetFloat("TR5")) && Same(arv[0], PlayerPrefs.GetFloat("TR6")))
			{
				Status = "GetN";
			}
		}
		if (Status == "GetV1")
		{
			GetV1();
			if (Same(arv[5], PlayerPrefs.GetFloat("1R1")) && Same(arv[4], PlayerPrefs.GetFloat("1R2")) && Same(arv[3], PlayerPrefs.GetFloat("1R3")) && Same(arv[2], PlayerPrefs.GetFloat("1R4")) && Same(arv[1], PlayerPrefs.GetFloat("1R5")) && Same(arv[0], PlayerPrefs.GetFloat("1R6")))
			{
				Status = "GetN";
			}
		}
		if (Status == "GetV3")
		{
			GetV3();
			if (Same(arv[5], PlayerPrefs.GetFloat("3R1")) && Same(arv[4], PlayerPrefs.GetFloat("3R2")) && Same(arv[3], PlayerPrefs.GetFloat("3R3")) && Same(arv[2], PlayerPrefs.GetFloat("3R4")) && Same(arv[1], PlayerPrefs.GetFloat("3R5")) && Same(arv[0], PlayerPrefs.GetFloat("3R6")))
			{
				Status = "GetN";
			}
		}
		if (Status == "GetV5")
		{
			GetV5();
			if (Same(arv[5], PlayerPrefs.GetFloat("5R1")) && Same(arv[4], PlayerPrefs.GetFloat("5R2")) && Same(arv[3], PlayerPrefs.GetFloat("5R3")) && Same(arv[2], PlayerPrefs.GetFloat("5R4")) && Same(arv[1], PlayerPrefs.GetFloat("5R5")) && Same(arv[0], PlayerPrefs.GetFloat("5R6")))
			{
				Status = "GetN";
			}
		}
		if (Status == "GetN")
		{
			GetN();
			// Reloads names through the same score-string keys that GetN used, and advances only
			// when every one matches.
			if (Same(arn[5], PlayerPrefs.GetString(arv[5].ToString())) && Same(arn[4], PlayerPrefs.GetString(arv[4].ToString())) && Same(arn[3], PlayerPrefs.GetString(arv[3].ToString())) && Same(arn[2], PlayerPrefs.GetString(arv[2].ToString())) && Same(arn[1], PlayerPrefs.GetString(arv[1].ToString())) && Same(arn[0], PlayerPrefs.GetString(arv[0].ToString())))
			{
				Status = "Del";
			}
		}
		if (Status == "Del")
		{
			Del();
			if (Same(ad, arv[0]))
			{
				Status = "Cek";
			}
		}
		if (Status == "Cek")
		{
			Cek();
			// If av still equals an entry after Cek, it is raised again and the stage repeats next
			// frame. It must become unique because the name key is the score's string.
			if (Same(av, arv[0]) || Same(av, arv[1]) || Same(av, arv[2]) || Same(av, arv[3]) || Same(av, arv[4]) || Same(av, arv[5]))
			{
				av = av + 0.1f;
			}
			else
			{
				// Worked example: stored 50, 40, 30, 20, 10, -10000 and a score of 25 load as arv
				// [-10000,10,20,30,40,50]. ad becomes -10000, and 25 is not below it, so Add puts
				// 25 in arv[0] and Sort gives [10,20,25,30,40,50].
				if (!(av < ad))
				{
					Status = "Add";
				}
				// A score below the lowest entry but above -100000 does not enter the table.
				// Status stays Cek, so VT.HSWFR is called again each frame until Status is changed
				// from outside, for example by NWFR.
				if (!(av >= ad) && !(av <= -100000))
				{
					VT.HSWFR();
				}
				// Scores under -100000 skip the table and go to OHS, which shows the board and
				// passes GStatus to TC.Click.
				if (!(av >= -100000))
				{
					Status = "OHS";
				}
			}
		}
		if (Status == "Add")
		{
			Add();
			if (Same(arv[0], av))
			{
				Status = "Sort";
			}
		}
		if (Status == "Sort")
		{
			Sort();
			// Sort has no confirming check, so APF runs in the same frame.
			Status = "APF";
		}
		if (Status == "APF")
		{
			APF();
			// Advances to BN only when the new score's placeholder name and all six saved values
			// read back from PlayerPrefs for the active board.
			if (GStatus == "HST" && PlayerPrefs.GetString(av.ToString()) == "__________________________" && Same(arv[5], PlayerPrefs.GetFloat("TR1")) && Same(arv[4], PlayerPrefs.GetFloat("TR2")) && Same(arv[3], PlayerPrefs.GetFloat("TR3")) && Same(arv[2], PlayerPrefs.GetFloat("TR4")) && Same(arv[1], PlayerPrefs.GetFloat("TR5")) && Same(arv[0], PlayerPrefs.GetFloat("TR6")))
			{
				Status = "BN";
			}
			if (GStatus == "HS1" && PlayerPrefs.GetString(av.ToString()) == "__________________________" && Same(arv[5], PlayerPrefs.GetFloat("1R1")) && Same(arv[4], PlayerPrefs.GetFloat("1R2")) && Same(arv[3], PlayerPrefs.GetFloat("1R3")) && Same(arv[2], PlayerPrefs.GetFloat("1R4")) && Same(arv[1], PlayerPrefs.GetFloat("1R5")) && Same(arv[0], PlayerPrefs.GetFloat("1R6")))
			{
				Status = "BN";
			}
			if (GStatus == "HS3" && PlayerPrefs.GetString(av.ToString()) == "__________________________" && Same(arv[5], PlayerPrefs.GetFloat("3R1")) && Same(arv[4], PlayerPrefs.GetFloat("3R2")) && Same(arv[3], PlayerPrefs.GetFloat("3R3")) && Same(arv[2], PlayerPrefs.GetFloat("3R4")) && Same(arv[1], PlayerPrefs.GetFloat("3R5")) && Same(arv[0], PlayerPrefs.GetFloat("3R6")))
			{
				Status = "BN";
			}
			if (GStatus == "HS5" && PlayerPrefs.GetString(av.ToString()) == "__________________________" && Same(arv[5], PlayerPrefs.GetFloat("5R1")) && Same(arv[4], PlayerPrefs.GetFloat("5R2")) && Same(arv[3], PlayerPrefs.GetFloat("5R3")) && Same(arv[2], PlayerPrefs.GetFloat("5R4")) && Same(arv[1], PlayerPrefs.GetFloat("5R5")) && Same(arv[0], PlayerPrefs.GetFloat("5R6")))
			{
				Status = "BN";
			}
		}
		if (Status == "BN")
		{
			BN();
			// BN reruns each frame, reloading names and resetting an to NoName. Once the names
			// match storage, VT.HSName is called; Status stays BN until it is changed from
			// outside, for example by NName.
			if (Same(arn[5], PlayerPrefs.GetString(arv[5].ToString())) && Same(arn[4], PlayerPrefs.GetString(arv[4].ToString())) && Same(arn[3], PlayerPrefs.GetString(arv[3].ToString())) && Same(arn[2], PlayerPrefs.GetString(arv[2].ToString())) && Same(arn[1], PlayerPrefs.GetString(arv[1].ToString())) && Same(arn[0], PlayerPrefs.GetString(arv[0].ToString())) && an == "NoName")
			{
				VT.HSName();
			}
		}
		if (Status == "Name")
		{
			Name();
		}
		// Puts the typed name into the display slot whose position holds av, with n1 paired to
		// arv[5]. Nothing is persisted until Fin.
		if (Status == "Enter")
		{
			if (Same(av, arv[5]))
			{
				n1 = an;
			}
			if (Same(av, arv[4]))
			{
				n2 = an;
			}
			if (Same(av, arv[3]))
			{
				n3 = an;
			}
			if (Same(av, arv[2]))
			{
				n4 = an;
			}
			if (Same(av, arv[1]))
			{
				n5 = an;
			}
			if (Same(av, arv[0]))
			{
				n6 = an;
			}
		}
		// WFR and OHS run once, then clear Status so Update goes idle.
		if (Status == "WFR")
		{
			WFR();
			Status = string.Empty;
		}
		if (Status == "OHS")
		{
			OHS();
			Status = string.Empty;
		}
	}

	/// <summary>
	/// Reads a board into arv from index 5 down, mirroring Save, which writes arv[5] to R1. GetV1,
	/// GetV3 and GetV5 do the same for their prefixes.
	/// </summary>
	public virtual void GetVT()
	{
		arv[5] = PlayerPrefs.GetFloat("TR1");
		arv[4] = PlayerPrefs.GetFloat("TR2");
		arv[3] = PlayerPrefs.GetFloat("TR3");
		arv[2] = PlayerPrefs.GetFloat("TR4");
		arv[1] = PlayerPrefs.GetFloat("TR5");
		arv[0] = PlayerPrefs.GetFloat("TR6");
	}

	public virtual void GetV1()
	{
		arv[5] = PlayerPrefs.GetFloat("1R1");
		arv[4] = PlayerPrefs.GetFloat("1R2");
		arv[3] = PlayerPrefs.GetFloat("1R3");
		arv[2] = PlayerPrefs.GetFloat("1R4");
		arv[1] = PlayerPrefs.GetFloat("1R5");
		arv[0] = PlayerPrefs.GetFloat("1R6");
	}

	public virtual void GetV3()
	{
		arv[5] = PlayerPrefs.GetFloat("3R1");
		arv[4] = PlayerPrefs.GetFloat("3R2");
		arv[3] = PlayerPrefs.GetFloat("3R3");
		arv[2] = PlayerPrefs.GetFloat("3R4");
		arv[1] = PlayerPrefs.GetFloat("3R5");
		arv[0] = PlayerPrefs.GetFloat("3R6");
	}

	public virtual void GetV5()
	{
		arv[5] = PlayerPrefs.GetFloat("5R1");
		arv[4] = PlayerPrefs.GetFloat("5R2");
		arv[3] = PlayerPrefs.GetFloat("5R3");
		arv[2] = PlayerPrefs.GetFloat("5R4");
		arv[1] = PlayerPrefs.GetFloat("5R5");
		arv[0] = PlayerPrefs.GetFloat("5R6");
	}

	/// <summary>
	/// Looks up each score's name using the score's string form as the PlayerPrefs key.
	/// </summary>
	public virtual void GetN()
	{
		arn[5] = PlayerPrefs.GetString(arv[5].ToString());
		arn[4] = PlayerPrefs.GetString(arv[4].ToString());
		arn[3] = PlayerPrefs.GetString(arv[3].ToString());
		arn[2] = PlayerPrefs.GetString(arv[2].ToString());
		arn[1] = PlayerPrefs.GetString(arv[1].ToString());
		arn[0] = PlayerPrefs.GetString(arv[0].ToString());
	}

	/// <summary>
	/// Must run after the table is loaded and before Add, because Add overwrites arv[0].
	/// </summary>
	public virtual void Del()
	{
		ad = RuntimeServices.UnboxSingle(arv[0]);
	}

	/// <summary>
	/// Raises av by 0.1 when it equals a stored score; for example, 30 against an existing 30
	/// becomes 30.1 and gets its own name key.
	/// </summary>
	public virtual void Cek()
	{
		if (Same(av, arv[0]) || Same(av, arv[1]) || Same(av, arv[2]) || Same(av, arv[3]) || Same(av, arv[4]) || Same(av, arv[5]))
		{
			av = av + 0.1f;
		}
	}

	/// <summary>
	/// Only the lowest slot is overwritten; Sort then restores ascending order.
	/// </summary>
	public virtual void Add()
	{
		arv[0] = av;
	}

	public virtual void Sort()
	{
		// Sorts ascending in place, so the new score moves to its rank and arv[0] holds the lowest
		// entry again.
		arv.Sort();
	}

	/// <summary>
	/// The order matters: the placeholder name goes under the new key first, then the table is
	/// saved, then the evicted score's name key is removed. Update's APF check looks for exactly
	/// this placeholder.
	/// </summary>
	public virtual void APF()
	{
		PlayerPrefs.SetString(av.ToString(), "__________________________");
		Save();
		PlayerPrefs.DeleteKey(ad.ToString());
	}

	/// <summary>
	/// Reloads names so arn includes the new score's placeholder, and marks the name as not yet
	/// entered.
	/// </summary>
	public virtual void BN()
	{
		GetN();
		an = "NoName";
	}

	/// <summary>
	/// Runs every frame while Status is Name: it refreshes the display fields, runs TFin and keeps
	/// focus on the input field.
	/// </summary>
	public virtual void Name()
	{
		Show();
		TFin();
		IF.ActivateInputField();
	}

	/// <summary>
	/// Receives the entered text; Update's Enter stage then copies it into the matching display
	/// name.
	/// </summary>
	public virtual void Enter(string En)
	{
		an = En;
		Status = "Enter";
	}

	/// <summary>
	/// Persists the entered name under the new score's key and idles the state machine.
	/// </summary>
	public virtual void Fin()
	{
		PlayerPrefs.SetString(av.ToString(), an);
		Status = string.Empty;
	}

	public virtual void WFR()
	{
		Show();
		TFin();
	}

	public virtual void OHS()
	{
		Show();
		TC.Click(GStatus);
	}

	/// <summary>
	/// Writes arv back highest first, arv[5] to R1 through arv[0] to R6, under the prefix chosen by
	/// GStatus. Any other GStatus writes nothing.
	/// </summary>
	public virtual void Save()
	{
		if (GStatus == "HST")
		{
			PlayerPrefs.SetFloat("TR1", RuntimeServices.UnboxSingle(arv[5]));
			PlayerPrefs.SetFloat("TR2", RuntimeServices.UnboxSingle(arv[4]));
			PlayerPrefs.SetFloat("TR3", RuntimeServices.UnboxSingle(arv[3]));
			PlayerPrefs.SetFloat("TR4", RuntimeServices.UnboxSingle(arv[2]));
			PlayerPrefs.SetFloat("TR5", RuntimeServices.UnboxSingle(arv[1]));
			PlayerPrefs.SetFloat("TR6", RuntimeServices.UnboxSingle(arv[0]));
		}
		if (GStatus == "HS1")
		{
			PlayerPrefs.SetFloat("1R1", RuntimeServices.UnboxSingle(arv[5]));
			PlayerPrefs.SetFloat("1R2", RuntimeServices.UnboxSingle(arv[4]));
			PlayerPrefs.SetFloat("1R3", RuntimeServices.UnboxSingle(arv[3]));
			PlayerPrefs.SetFloat("1R4", RuntimeServices.UnboxSingle(arv[2]));
			PlayerPrefs.SetFloat("1R5", RuntimeServices.UnboxSingle(arv[1]));
			PlayerPrefs.SetFloat("1R6", RuntimeServices.UnboxSingle(arv[0]));
		}
		if (GStatus == "HS3")
		{
			PlayerPrefs.SetFloat("3R1", RuntimeServices.UnboxSingle(arv[5]));
			PlayerPrefs.SetFloat("3R2", RuntimeServices.UnboxSingle(arv[4]));
			PlayerPrefs.SetFloat("3R3", RuntimeServices.UnboxSingle(arv[3]));
			PlayerPrefs.SetFloat("3R4", RuntimeServices.UnboxSingle(arv[2]));
			PlayerPrefs.SetFloat("3R5", RuntimeServices.UnboxSingle(arv[1]));
			PlayerPrefs.SetFloat("3R6", RuntimeServices.UnboxSingle(arv[0]));
		}
		if (GStatus == "HS5")
		{
			PlayerPrefs.SetFloat("5R1", RuntimeServices.UnboxSingle(arv[5]));
			PlayerPrefs.SetFloat("5R2", RuntimeServices.UnboxSingle(arv[4]));
			PlayerPrefs.SetFloat("5R3", RuntimeServices.UnboxSingle(arv[3]));
			PlayerPrefs.SetFloat("5R4", RuntimeServices.UnboxSingle(arv[2]));
			PlayerPrefs.SetFloat("5R5", RuntimeServices.UnboxSingle(arv[1]));
			PlayerPrefs.SetFloat("5R6", RuntimeServices.UnboxSingle(arv[0]));
		}
	}

	/// <summary>
	/// TC.fain acts as a flag, so repeated calls run TC.SA only while it is false.
	/// </summary>
	public virtual void TFin()
	{
		if (!TC.fain)
		{
			TC.fain = true;
			TC.SA();
		}
	}

	public virtual void Open()
	{
	}

	/// <summary>
	/// Copies arn and arv into the display fields in descending order, with v1 to v6 held as
	/// integers.
	/// </summary>
	public virtual void Show()
	{
		n1 = (string)RuntimeServices.Coerce(arn[5], typeof(string));
		n2 = (string)RuntimeServices.Coerce(arn[4], typeof(string));
		n3 = (string)RuntimeServices.Coerce(arn[3], typeof(string));
		n4 = (string)RuntimeServices.Coerce(arn[2], typeof(string));
		n5 = (string)RuntimeServices.Coerce(arn[1], typeof(string));
		n6 = (string)RuntimeServices.Coerce(arn[0], typeof(string));
		v1 = RuntimeServices.UnboxInt32(arv[5]);
		v2 = RuntimeServices.UnboxInt32(arv[4]);
		v3 = RuntimeServices.UnboxInt32(arv[3]);
		v4 = RuntimeServices.UnboxInt32(arv[2]);
		v5 = RuntimeServices.UnboxInt32(arv[1]);
		v6 = RuntimeServices.UnboxInt32(arv[0]);
	}

	/// <summary>
	/// Starts an insertion on the T board, and the next Update picks it up. HS1, HS3 and HS5 do the
	/// same for their boards.
	/// </summary>
	public virtual void HST(int Sc)
	{
		av = Sc;
		Status = "HST";
	}

	public virtual void HS1(int Sc)
	{
		av = Sc;
		Status = "HS1";
	}

	public virtual void HS3(int Sc)
	{
		av = Sc;
		Status = "HS3";
	}

	public virtual void HS5(int Sc)
	{
		av = Sc;
		Status = "HS5";
	}

	public virtual void Main()
	{
	}
}
