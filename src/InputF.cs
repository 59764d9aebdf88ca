/*
 * Focuses the assigned input field on start and stores text passed to Sd in Str; Fin and Main are
 * empty.
 */
using UnityEngine;
using System;
using UnityScript.Lang;

[System.Serializable]
public class InputF : MonoBehaviour
{
	public UnityEngine.UI.InputField mainInputField;
	public string Str;
	public virtual void Start()
	{
		mainInputField.ActivateInputField();
	}

	public virtual void Sd(string Sds)
	{
		Str = Sds;
	}

	public virtual void Fin()
	{
	}

	public virtual void Main()
	{
	}
}
