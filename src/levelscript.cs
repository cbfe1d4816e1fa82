/*
 * Draws a level-select screen with immediate-mode GUI, designed at 1024x768 and scaled to the real
 * screen. Start reads saved progress from the PlayerPrefs key "levelcompleted" and raises a
 * missing or zero value to 1. On each OnGUI pass, eight level buttons are drawn. Level n is
 * clickable only when levelcompleted is at least n; otherwise it is drawn with a locked style and
 * does nothing. Clicking an open level tears down the banner, starts the Android activity
 * indicator, saves the level number under "currentlevel" and loads the "gameplay" scene.
 */
using UnityEngine;
public class levelscript : MonoBehaviour {
	public Vector3 scale;
	public Texture basic;
	public GUIStyle back;
	public GUIStyle one;
	public GUIStyle two;
	public GUIStyle three;
	public GUIStyle four;
	public GUIStyle five;
	public GUIStyle six;
	public GUIStyle seven;
	public GUIStyle eight;
	public Texture pop;

	/// <summary>
	/// Static, so other classes can read or set these without a reference to this component.
	/// </summary>
	public static int currentlevel;
	public static int nextlevel;
	public static int levelcompleted;
	/// <summary>
	/// All Rect coordinates below are in this design space. For example, a 2048x1536 screen gives a
	/// scale of (2,2,1), so a button at x=230 is drawn at pixel 460.
	/// </summary>
	public float originalWidth  = 1024f;  // define here the original resolution  
	public  float originalHeight = 768f; // you used to create the GUI contents  
	public GUIStyle lockedbtn;
	public GUIStyle lockedbtnleft;
	// Use this for initialization
	void  Start () 
	{
		// GetInt returns 0 when the key is absent, so a first run reads 0. That value is then
		// stored as 1, which keeps level 1 open.
		levelcompleted = PlayerPrefs.GetInt("levelcompleted");
		if(levelcompleted==0){
			PlayerPrefs.SetInt("levelcompleted",1);
			levelcompleted=1;
		}

	}
	
	// Update is called once per frame
	void  Update () {

		
	}

	void  OnGUI () 
	{

		// Recomputed on every OnGUI call, so a change in screen size applies on the next pass.
		scale.x = Screen.width/originalWidth; // calculate hor scale  
		scale.y = Screen.height/originalHeight; // calculate vert scale  
		scale.z = 1;  
		// Restored at the end of OnGUI so that GUI drawn elsewhere is not scaled by this matrix.
		var svMat = GUI.matrix; // save current matrix  
		// substitute matrix - only scale is altered from standard  
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);

			GUI.DrawTexture(new Rect(0,0,originalWidth, originalHeight),basic);

		GUI.DrawTexture(new Rect(0,100,1026, 93),pop);
	
		// The back button is drawn regardless of progress.
		if (GUI.Button(new Rect(35,715,149,42),"",back))
		  {
			
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			Application.LoadLevel("modeenjine seletion");
		}
			// With levelcompleted = 3, buttons 1–3 are clickable and 4–8 take the locked branch.
			// There, the GUI.Button result is ignored, so a click has no effect.
			if(levelcompleted>=1){
		// Y positions are written as a layout value minus 380; for example, 540-380 places this
		// button at y=160.
		if (GUI.Button(new Rect(230,540-380 ,120, 120),"",one))
		  {
			GoogleMobileAdsDemoScript.bannerView.Destroy();
			GoogleMobileAdsDemoScript.bannerView.Hide();
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			// The chosen level travels through PlayerPrefs; the static currentlevel field is not
			// set here.
			PlayerPrefs.SetInt("currentlevel",1);
			Application.LoadLevel("gameplay");
		}
		}else{
			GUI.Button(new Rect(230,540-380 ,120, 120),"",lockedbtnleft);
		}
		if(levelcompleted>=2){
		if (GUI.Button(new Rect(430,580-380,120, 120),"",two))
		  {
			GoogleMobileAdsDemoScript.bannerView.Destroy();
			GoogleMobileAdsDemoScript.bannerView.Hide();
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			PlayerPrefs.SetInt("currentlevel",2);
			Application.LoadLevel("gameplay");
		}
		}else{
			// This runs on every OnGUI pass while level 2 stays locked.
			Debug.Log("lock 2nd level");
			GUI.Button(new Rect(430,580-380,120, 120),"",lockedbtnleft);
		}
		if(levelcompleted>=3){
		if (GUI.Button(new Rect(700,630-380,120, 120),"",three))
		  {
			GoogleMobileAdsDemoScript.bannerView.Destroy();
			GoogleMobileAdsDemoScript.bannerView.Hide();
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			PlayerPrefs.SetInt("currentlevel",3);
			Application.LoadLevel("gameplay");
		}
		}else{
			Debug.Log("lock 3nd level");
			// Levels 3, 6 and 7 use the lockedbtn style; the other locked levels use
			// lockedbtnleft.
			GUI.Button(new Rect(700,630-380,120, 120),"",lockedbtn);
		}

		if(levelcompleted>=4){
			if (GUI.Button(new Rect(920,540-380,120, 120),"",four))
			{
				GoogleMobileAdsDemoScript.bannerView.Destroy();
				GoogleMobileAdsDemoScript.bannerView.Hide();
				Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
				Handheld.StartActivityIndicator();
				PlayerPrefs.SetInt("currentlevel",4);
				Application.LoadLevel("gameplay");
			}
		}else{
			Debug.Log("lock 4nd level");
			GUI.Button(new Rect(920,540-380,120, 120),"",lockedbtnleft);
		}
		if(levelcompleted>=5){
		if (GUI.Button(new Rect(850,730-380,120, 120),"",five))
		  {
			GoogleMobileAdsDemoScript.bannerView.Destroy();
			GoogleMobileAdsDemoScript.bannerView.Hide();
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			PlayerPrefs.SetInt("currentlevel",5);
			Application.LoadLevel("gameplay");
		}
		}else{
			GUI.Button(new Rect(850,730-380,120, 120),"",lockedbtnleft);
		}
		
		if(levelcompleted>=6){
		if (GUI.Button(new Rect(540,810-380,120, 120),"",six))
		  {
			GoogleMobileAdsDemoScript.bannerView.Destroy();
			GoogleMobileAdsDemoScript.bannerView.Hide();
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			PlayerPrefs.SetInt("currentlevel",6);
			Application.LoadLevel("gameplay");
		}
		}else{
			GUI.Button(new Rect(540,810-380,120, 120),"",lockedbtn);
		}
		if(levelcompleted>=7){
		if (GUI.Button(new Rect(265,800-380,120, 120),"",seven))
		  {
			GoogleMobileAdsDemoScript.bannerView.Destroy();
			GoogleMobileAdsDemoScript.bannerView.Hide();
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			PlayerPrefs.SetInt("currentlevel",7);
			Application.LoadLevel("gameplay");
		}
		}else{
			GUI.Button(new Rect(265,800-380,120, 120),"",lockedbtn);
		}
		if(levelcompleted>=8){
		if (GUI.Button(new Rect(100,780-380,120, 120),"",eight))
		  {
			GoogleMobileAdsDemoScript.bannerView.Destroy();
			GoogleMobileAdsDemoScript.bannerView.Hide();
			Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
			Handheld.StartActivityIndicator();
			PlayerPrefs.SetInt("currentlevel",8);
			Application.LoadLevel("gameplay");
				// Only level 8 clears this static flag. The line still runs after the load
				// request, within the same click.
				copyfinalpop2.pop2 = false;
		}
		}else{
			GUI.Button(new Rect(100,780-380,120, 120),"",lockedbtnleft);
		}
		GUI.matrix = svMat;

}
}
