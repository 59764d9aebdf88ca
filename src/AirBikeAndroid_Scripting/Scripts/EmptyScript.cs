/*
 * Declares a component with no fields or methods, so it adds no behavior.
 */
using System;
using UnityEngine;

[Serializable]
public class EmptyScript : MonoBehaviour {
}
