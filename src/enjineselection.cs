/*
 * Shared static engine id; at 1 the lights' Update enables all.
 */
using UnityEngine;

public class enjineselection : MonoBehaviour {
	public static int m_id;
}
