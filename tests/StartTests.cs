/*
 * Checks the menus through Program's commands: the main menu's rate, more-games, start and quit
 * buttons, the level buttons, the in-level menu, and the back key that lives across loads. Output
 * captures what the commands print, such as the OpenURL lines, so they can be asserted; AdTests
 * uses it too. Each test starts with Program.Start.
 */
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one static scene, so the tests take turns.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class StartTests {

	/// <summary>
	/// Runs the commands as the example does and returns what they printed.
	/// </summary>
	public static string Output (params string[] commands) {
		TextWriter before = System.Console.Out;
		StringWriter output = new StringWriter ();
		System.Console.SetOut (output);
		try {
			foreach (string command in commands) Program.Run (command);
		} finally {
			// Console.Out is restored in finally, so a command that throws does not leave later
			// printing captured here.
			System.Console.SetOut (before);
		}
		return output.ToString ();
	}

	[Fact]
	public void MainMenuStartsRatesShowsMoreGamesAndQuits () {
		Program.Start ();
		string opened = Output ("click rategame", "click moregames");
		Assert.Contains ("OpenURL market://details?id=com.example.racinggame", opened);
		Assert.Contains ("OpenURL http://www.games.example", opened);
		Program.Run ("click startgame");
		Assert.Equal ("levelselect", Application.loadedLevelName);
		Program.Start ();
		Program.Run ("click quitgame");
		Assert.True (Player.quit);
	}

	[Fact]
	public void LevelButtonsLoadTheirLevel () {
		Program.Start ();
		Program.Run ("click startgame");
		Program.Run ("click loadlevel1");
		Assert.Equal ("level1", Application.loadedLevelName);
		Program.Start ();
		Program.Run ("click startgame");
		Program.Run ("click loadlevel32");
		Assert.Equal ("level32", Application.loadedLevelName);
	}

	[Fact]
	public void InLevelMenuRestartsAndMovesOn () {
		Program.Start ();
		Program.Run ("click startgame");
		Program.Run ("click loadlevel7");
		GameObject car = Program.Find ("car");
		Program.Run ("click restart");
		Assert.Equal ("level7", Application.loadedLevelName);
		// NotSame shows that restart rebuilds the scene with a new car object instead of keeping
		// the old one.
		Assert.NotSame (car, Program.Find ("car"));
		Program.Run ("click nextlevel");
		Assert.Equal ("level8", Application.loadedLevelName);
		Program.Run ("click selectlevel");
		Assert.Equal ("levelselect", Application.loadedLevelName);
		Program.Run ("click loadlevel32");
		// Next from level 32, the last, goes back to Main.
		Program.Run ("click nextlevel");
		Assert.Equal ("Main", Application.loadedLevelName);
		Program.Run ("click startgame");
		Program.Run ("click loadlevel1");
		Program.Run ("click mainmenu");
		Assert.Equal ("Main", Application.loadedLevelName);
	}

	[Fact]
	public void BackKeyLivesOnAndLoadsMain () {
		Program.Start ();
		GameObject back = Program.Find ("quit");
		Program.Run ("click startgame");
		Program.Run ("click loadlevel3");
		// The object found as quit in Main is still loaded after two scene loads, so Escape in
		// level 3 is heard and loads Main.
		Assert.Contains (back, Player.objects);
		Program.Run ("key Escape");
		Assert.Equal ("Main", Application.loadedLevelName);
	}
}
