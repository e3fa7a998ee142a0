/*
 * Drives the level select and the first level through Program's commands and checks the scene
 * objects. It covers the unlocks and scores read from a hand-written PlayerPrefs.txt and the
 * deleteAll switch. It also checks the arrow's aim at the gate, the car's mobile flag, and the
 * mesh handles that move vertices.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using N = System.Numerics;

public class LevelTests {

	static string Label (int level) {
		return Program.Find ("level" + level).GetComponent<UnityEngine.UI.Text> ().text;
	}

	[Fact]
	public void LevelSelectShowsSavedUnlocksAndScoresUnlessDeleteAll () {
		// Level 3 is saved as 2, not 1, yet its lock is expected off. Levels 4 to 32 have no key,
		// read 0, and stay locked. Labels 1 to 4 should read 1500, 0, 730, 0.
		File.WriteAllLines ("PlayerPrefs.txt", new[] { "level1acikmi=1", "level2acikmi=1", "level3acikmi=2", "level1puan=1500", "level3puan=730" });
		try {
			Program.Start ();
			Program.Run ("click startgame");
			Player.Frame ();
			Assert.False (Program.Find ("levelLock2").activeSelf);
			Assert.False (Program.Find ("levelLock3").activeSelf);
			Assert.All (Enumerable.Range (4, 29), n => Assert.True (Program.Find ("levelLock" + n).activeSelf));
			Assert.Equal (new[] { "1500", "0", "730", "0" }, Enumerable.Range (1, 4).Select (Label));

			Program.Start ();
			Program.Run ("click startgame");
			// The flag is set before the frame runs. The file should then be empty, every lock
			// from 2 to 32 on, and all 32 labels 0.
			Program.Find ("levelselect").GetComponent<levelselect> ().deleteAll = true;
			Player.Frame ();
			Assert.Equal ("", File.ReadAllText ("PlayerPrefs.txt"));
			Assert.All (Enumerable.Range (2, 31), n => Assert.True (Program.Find ("levelLock" + n).activeSelf));
			Assert.All (Enumerable.Range (1, 32), n => Assert.Equal ("0", Label (n)));
		} finally {
			// Deleting the file means later tests start with no saved values.
			File.Delete ("PlayerPrefs.txt");
		}
	}

	static void EnterLevel () {
		Program.Start ();
		Program.Run ("click startgame");
		Program.Run ("click loadlevel1");
	}

	static void AssertArrowFacesGate () {
		Transform arrow = Program.Find ("arrow").transform;
		N.Vector3 way = N.Vector3.Normalize (Program.Find ("gate").transform.position - (N.Vector3) arrow.position);
		// A dot product above 0.9999 allows under about 0.81 degrees between the arrow's forward
		// and the way to the gate, since acos(0.9999) is about 0.0141 rad.
		Assert.True (N.Vector3.Dot (arrow.forward, way) > 0.9999f);
	}

	[Fact]
	public void ArrowFacesTheGateWhereverItMoves () {
		EnterLevel ();
		Program.Run ("frames 1");
		AssertArrowFacesGate ();
		// A second check after the gate moves shows the aim follows it, not only its first place.
		Program.Run ("move gate -40 10 5");
		AssertArrowFacesGate ();
	}

	[Fact]
	public void CarTakesMobileControls () {
		EnterLevel ();
		Player.Frame ();
		Assert.True (Program.Find ("car").GetComponent<CarControllerV2> ().mobileController);
	}

	[Fact]
	public void MeshHandlesMoveVerticesAndGoWithTheirObject () {
		EnterLevel ();
		GameObject other = new GameObject ("other");
		// A second mesh with its own blocker adds a fourth handle at its one vertex (3, 3, 3),
		// after the level's three.
		Mesh otherMesh = other.AddComponent<MeshFilter> ().sharedMesh = new Mesh { vertices = new[] { new Vector3 (3, 3, 3) } };
		other.AddComponent<blocker> ();
		Assert.Equal (new[] { "(10, 0, 0)", "(11, 0, 0)", "(10, 1, 0)", "(3, 3, 3)" }, GameObject.FindGameObjectsWithTag ("handle").Select (h => h.transform.position.ToString ()));
		Program.Run ("frames 1");
		// A frame with no handle moved must leave the other mesh's vertex as it was.
		Assert.Equal ("(3, 3, 3)", otherMesh.vertices [0].ToString ());
		Program.Run ("off other");
		Program.Run ("move handle 12 5 0");
		// The expected (2, 5, 0) is the handle's world point (12, 5, 0) taken back 10 along x into
		// the mesh's space.
		Assert.Equal ("(2, 5, 0)", Program.Find ("mesh").GetComponent<MeshFilter> ().sharedMesh.vertices [0].ToString ());
		Program.Run ("off mesh");
		// Turning the mesh off must remove its handles from Player.objects, not just hide them.
		Assert.DoesNotContain (Player.objects, o => o.tag == "handle");
	}
}
