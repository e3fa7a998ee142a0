/*
 * Scene navigation: reload the current scene, advance, or jump to level select or Main.
 */
using UnityEngine;

public class menu : MonoBehaviour {
	
	public void restart()
	{
		Application.LoadLevel (Application.loadedLevel);
	}

	public void nextlevel()
	{
		if(Application.loadedLevelName == "level32")
		{
			Application.LoadLevel("Main");
		}		
		else
		{
			// Uses build index, so levels must sit in consecutive build order.
			Application.LoadLevel(Application.loadedLevel + 1);			
		}				
	}

	public void selectlevel()
	{
		Application.LoadLevel ("levelselect");
	}
	
	public void mainmenu()
	{
		Application.LoadLevel ("Main");
	}
}
