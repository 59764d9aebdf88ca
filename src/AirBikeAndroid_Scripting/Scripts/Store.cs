/*
 * Fills six text rows, t1 to t6, every frame with lines of spaced text.
 */
using System;
using UnityEngine;

[Serializable]
public class Store : MonoBehaviour {

	public string t1;
	public string t2;
	public string t3;
	public string t4;
	public string t5;
	public string t6;

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		// Each block overwrites all six rows and nothing reads them in between, so after Update
		// only the last block's values remain.
		t1 = "";
		t2 = "   Hi      Hi";
		t3 = "";
		t4 = " HiHiHiHiHiHi";
		t5 = "   HiHiHiHiHi";
		t6 = "      HiHiHi";
		
		t1 = "";
		t2 = "   Hi      Hi";
		t3 = "";
		t4 = "  HiHi     HiHi";
		t5 = "   HiHiHiHiHi";
		t6 = "";
		
		
		
		
		t1 = " GOGO    GOGO";
		t2 = "GO   GO GO GO";
		t3 = "GO         GO GO";
		t4 = "GO GO   GO GO";
		t5 = "GO  GO  GO GO";
		t6 = " GOGO    GOGO";
		
		t1 = "";
		t2 = "   GO      GO";
		t3 = "";
		t4 = "  GO         GO";
		t5 = "    GOGOGO";
		t6 = "";
		
		t1 = "";
		t2 = "   GO      GO";
		t3 = "";
		t4 = "    GOGOGO";
		t5 = "    GOGOGO";
		t6 = "";
		
		t1 = "";
		t2 = "   GO      GO";
		t3 = "";
		t4 = "      GOGO";
		t5 = "      GOGO";
		t6 = "      GOGO";
		
		t1 = " OKOK  OK  OK";
		t2 = "OK  OK OK OK";
		t3 = "OK  OK OKOK";
		t4 = "OK  OK OKOK";
		t5 = "OK  OK OK  OK";
		t6 = " OKOK  OK  OK";
		
		t1 = "";
		t2 = "VV      VV";
		t3 = " VV    VV";
		t4 = "  VV  VVirtual";
		t5 = "   VVVV";
		t6 = "     VV";
		
		t1 = "";
		t2 = "  GGGGG";
		t3 = "GG";
		t4 = "GG GGGCyvevo";
		t5 = "GG      GG";
		t6 = "  GGGGG";
		
		// This final block is the one any reader of t1 to t6 sees; to change the displayed rows,
		// edit it or move the wanted block here.
		t1 = "";
		t2 = "     AA";
		t3 = "   AAAA";
		t4 = "  AA  AAir";
		t5 = " AAAAAA";
		t6 = "AA       AA";
		
	}
}
