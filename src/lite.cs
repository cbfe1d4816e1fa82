/*
 * Switches a group of eight lights. Each frame, when enjineselection.m_id equals 1, Update turns
 * every light on. buttonclick inverts each light's state, but while m_id is 1, anything turned off
 * is switched back on the next frame.
 */
using UnityEngine;

public class lite : MonoBehaviour {
	/// <summary>
	/// Must hold at least eight lights, since indexes 0–7 are used directly.
	/// </summary>
	public Light[] lightt;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(enjineselection.m_id == 1)
		{
			lightt [0].enabled = true;
			lightt [1].enabled = true;
			lightt [2].enabled = true;
			lightt [3].enabled = true;
			lightt [4].enabled = true;
			lightt [5].enabled = true;
			lightt [6].enabled = true;
			lightt [7].enabled = true;
		}
	}
	public void buttonclick()
	{
		lightt [0].enabled = ! lightt [0].enabled;
		lightt [1].enabled = ! lightt [1].enabled;
		lightt [2].enabled = ! lightt [2].enabled;
		lightt [3].enabled = ! lightt [3].enabled;
		lightt [4].enabled = ! lightt [4].enabled;
		lightt [5].enabled = ! lightt [5].enabled;
		lightt [6].enabled = ! lightt [6].enabled;
		lightt [7].enabled = ! lightt [7].enabled;
	}
}
