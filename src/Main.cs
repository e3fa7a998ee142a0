/*
 * Public actions that load the level-select scene, open two external links, or quit the
 * application.
 */
using UnityEngine;

public class Main : MonoBehaviour {

	public void startgame()
	{	
		Application.LoadLevel ("levelselect");
	}
	
	public void rategame()
	{
		Application.OpenURL ("market://details?id=com.example.racinggame");
	}
	
	public void moregames()
	{
		Application.OpenURL ("http://www.games.example");
	}
	
	public void quitgame()
	{
		Application.Quit ();
	}

}
