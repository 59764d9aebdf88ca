/*
 * Mirrors six int fields into a six-element UnityScript Array in reverse order while Save is set,
 * and copies them back while it is cleared.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class TestTimer : MonoBehaviour {

	public UnityScript.Lang.Array arn = new UnityScript.Lang.Array();
	public int n1;
	public int n2;
	public int n3;
	public int n4;
	public int n5;
	public int n6;
	public bool sorty;
	public bool Save;
	
	// Use this for initialization
	public void Start () {
		arn.length = 6;
	}
	
	// Update is called once per frame
	public void Update () {
	
		if(Save==true){
			arn[0] = n6;
			arn[1] = n5;
			arn[2] = n4;
			arn[3] = n3;
			arn[4] = n2;
			arn[5] = n1;
		}
		if(Save==false){
			// Reading back requires each element to be a boxed int, as the Save branch writes.
			n1 = RuntimeServices.UnboxInt32(arn[5]);
			n2 = RuntimeServices.UnboxInt32(arn[4]);
			n3 = RuntimeServices.UnboxInt32(arn[3]);
			n4 = RuntimeServices.UnboxInt32(arn[2]);
			n5 = RuntimeServices.UnboxInt32(arn[1]);
			n6 = RuntimeServices.UnboxInt32(arn[0]);
		}
		// Sorting runs after the copy, so its new order reaches n1 to n6 only on a later frame.
		if(sorty==true)
			arn.Sort();

	}
}
