/*
 * Shared static flag; the level screen's level eight tap clears it.
 */
using UnityEngine;

public class copyfinalpop2 : MonoBehaviour {
	public static bool pop2;
}
