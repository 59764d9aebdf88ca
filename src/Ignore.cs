/*
 * Turns off physics collisions between three fixed layer pairs every frame; Start and Main are
 * empty.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[System.Serializable]
public class Ignore : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Physics.IgnoreLayerCollision(9, 9);
		Physics.IgnoreLayerCollision(9, 8);
		Physics.IgnoreLayerCollision(8, 10);
	}

	public virtual void Main()
	{
	}
}
