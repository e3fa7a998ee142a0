/*
 * Drives the level-select scene from saved PlayerPrefs progress. Start can wipe every saved key,
 * then copies 32 integer unlock flags and 32 float scores into public fields. Update works only
 * from those copies each frame: it hides the lock object of level N+1 when level N's flag equals
 * 1, and writes each score into its matching Text label. Unity runs Start before the first Update,
 * so the fields already hold saved values when Update reads them.
 */
using UnityEngine;

public class levelselect : MonoBehaviour {
	
	/// <summary>
	/// Set in the Inspector; when true, Start calls PlayerPrefs.DeleteAll, which clears every key
	/// this application stored, not just the level keys, so all progress resets each time this
	/// scene starts.
	/// </summary>
	public bool deleteAll;
	/// <summary>
	/// Lock overlays for levels 2 through 32; there is no lock for level 1, so it is never covered.
	/// Each must be assigned, or SetActive in Update throws once the preceding level's flag reads
	/// 1.
	/// </summary>
	public GameObject levelLock2;
	public GameObject levelLock3;
	public GameObject levelLock4;
	public GameObject levelLock5;
	public GameObject levelLock6;
	public GameObject levelLock7;
	public GameObject levelLock8;
	public GameObject levelLock9;
	public GameObject levelLock10;
	public GameObject levelLock11;
	public GameObject levelLock12;
	public GameObject levelLock13;
	public GameObject levelLock14;
	public GameObject levelLock15;
	public GameObject levelLock16;
	public GameObject levelLock17;
	public GameObject levelLock18;
	public GameObject levelLock19;
	public GameObject levelLock20;
	public GameObject levelLock21;
	public GameObject levelLock22;
	public GameObject levelLock23;
	public GameObject levelLock24;
	public GameObject levelLock25;
	public GameObject levelLock26;
	public GameObject levelLock27;
	public GameObject levelLock28;
	public GameObject levelLock29;
	public GameObject levelLock30;
	public GameObject levelLock31;
	public GameObject levelLock32;
	public GameObject levelUnlock2;
	public GameObject levelUnlock3;
	public GameObject levelUnlock4;
	public GameObject levelUnlock5;
	public GameObject levelUnlock6;
	public GameObject levelUnlock7;
	public GameObject levelUnlock8;
	public GameObject levelUnlock9;
	public GameObject levelUnlock10;
	public GameObject levelUnlock11;
	public GameObject levelUnlock12;
	public GameObject levelUnlock13;
	public GameObject levelUnlock14;
	public GameObject levelUnlock15;
	public GameObject levelUnlock16;
	public GameObject levelUnlock17;
	public GameObject levelUnlock18;
	public GameObject levelUnlock19;
	public GameObject levelUnlock20;
	public GameObject levelUnlock21;
	public GameObject levelUnlock22;
	public GameObject levelUnlock23;
	public GameObject levelUnlock24;
	public GameObject levelUnlock25;
	public GameObject levelUnlock26;
	public GameObject levelUnlock27;
	public GameObject levelUnlock28;
	public GameObject levelUnlock29;
	public GameObject levelUnlock30;
	public GameObject levelUnlock31;
	public GameObject levelUnlock32;
	
	/// <summary>
	/// Copies of the saved keys levelNacikmi; PlayerPrefs.GetInt returns 0 for a missing key, so a
	/// fresh install reads all zeros and every lock stays visible. Only the exact value 1 counts as
	/// unlocked; 2 or -1 leave the next lock showing.
	/// </summary>
	public int levelControl1;
	public int levelControl2;
	public int levelControl3;
	public int levelControl4;
	public int levelControl5;
	public int levelControl6;
	public int levelControl7;
	public int levelControl8;
	public int levelControl9;
	public int levelControl10;
	public int levelControl11;
	public int levelControl12;
	public int levelControl13;
	public int levelControl14;
	public int levelControl15;
	public int levelControl16;
	public int levelControl17;
	public int levelControl18;
	public int levelControl19;
	public int levelControl20;
	public int levelControl21;
	public int levelControl22;
	public int levelControl23;
	public int levelControl24;
	public int levelControl25;
	public int levelControl26;
	public int levelControl27;
	public int levelControl28;
	public int levelControl29;
	public int levelControl30;
	public int levelControl31;
	public int levelControl32;
	
	/// <summary>
	/// Copies of the saved floats levelNpuan, 0 when the key is missing; Update renders them with
	/// float.ToString(), so 0 shows as 0 and 12.5 as 12.5, with the decimal separator following the
	/// current culture.
	/// </summary>
	public float levelScore1;
	public float levelScore2;
	public float levelScore3;
	public float levelScore4;
	public float levelScore5;
	public float levelScore6;
	public float levelScore7;
	public float levelScore8;
	public float levelScore9;
	public float levelScore10;
	public float levelScore11;
	public float levelScore12;
	public float levelScore13;
	public float levelScore14;
	public float levelScore15;
	public float levelScore16;
	public float levelScore17;
	public float levelScore18;
	public float levelScore19;
	public float levelScore20;
	public float levelScore21;
	public float levelScore22;
	public float levelScore23;
	public float levelScore24;
	public float levelScore25;
	public float levelScore26;
	public float levelScore27;
	public float levelScore28;
	public float levelScore29;
	public float levelScore30;
	public float levelScore31;
	public float levelScore32;
	
	/// <summary>
	/// Score labels for levels 1 through 32, one per score field; all 32 must be assigned, because
	/// Update writes to every one of them each frame.
	/// </summary>
	public UnityEngine.UI.Text level1;
	public UnityEngine.UI.Text level2;
	public UnityEngine.UI.Text level3;
	public UnityEngine.UI.Text level4;
	public UnityEngine.UI.Text level5;
	public UnityEngine.UI.Text level6;
	public UnityEngine.UI.Text level7;
	public UnityEngine.UI.Text level8;
	public UnityEngine.UI.Text level9;
	public UnityEngine.UI.Text level10;
	public UnityEngine.UI.Text level11;
	public UnityEngine.UI.Text level12;
	public UnityEngine.UI.Text level13;
	public UnityEngine.UI.Text level14;
	public UnityEngine.UI.Text level15;
	public UnityEngine.UI.Text level16;
	public UnityEngine.UI.Text level17;
	public UnityEngine.UI.Text level18;
	public UnityEngine.UI.Text level19;
	public UnityEngine.UI.Text level20;
	public UnityEngine.UI.Text level21;
	public UnityEngine.UI.Text level22;
	public UnityEngine.UI.Text level23;
	public UnityEngine.UI.Text level24;
	public UnityEngine.UI.Text level25;
	public UnityEngine.UI.Text level26;
	public UnityEngine.UI.Text level27;
	public UnityEngine.UI.Text level28;
	public UnityEngine.UI.Text level29;
	public UnityEngine.UI.Text level30;
	public UnityEngine.UI.Text level31;
	public UnityEngine.UI.Text level32;
	
	/// <summary>
	/// Each key is read only here, so a value saved by another script while this scene stays open
	/// does not show until the scene is loaded again.
	/// </summary>
	void Start () {
		// The wipe comes before the reads below, so with deleteAll on every flag and score reads 0
		// and only level 1 is uncovered.
		if(deleteAll)
		{
			PlayerPrefs.DeleteAll();
		}
		
		// Key pattern is level + number + acikmi; whatever marks a level complete must write 1
		// under exactly this spelling, since a mistyped key silently reads as 0.
		levelControl1 = PlayerPrefs.GetInt("level1acikmi");
		levelControl2 = PlayerPrefs.GetInt("level2acikmi");
		levelControl3 = PlayerPrefs.GetInt("level3acikmi");
		levelControl4 = PlayerPrefs.GetInt("level4acikmi");
		levelControl5 = PlayerPrefs.GetInt("level5acikmi");
		levelControl6 = PlayerPrefs.GetInt("level6acikmi");
		levelControl7 = PlayerPrefs.GetInt("level7acikmi");
		levelControl8 = PlayerPrefs.GetInt("level8acikmi");
		levelControl9 = PlayerPrefs.GetInt("level9acikmi");
		levelControl10 = PlayerPrefs.GetInt("level10acikmi");
		levelControl11 = PlayerPrefs.GetInt("level11acikmi");
		levelControl12 = PlayerPrefs.GetInt("level12acikmi");
		levelControl13 = PlayerPrefs.GetInt("level13acikmi");
		levelControl14 = PlayerPrefs.GetInt("level14acikmi");
		levelControl15 = PlayerPrefs.GetInt("level15acikmi");
		levelControl16 = PlayerPrefs.GetInt("level16acikmi");
		levelControl17 = PlayerPrefs.GetInt("level17acikmi");
		levelControl18 = PlayerPrefs.GetInt("level18acikmi");
		levelControl19 = PlayerPrefs.GetInt("level19acikmi");
		levelControl20 = PlayerPrefs.GetInt("level20acikmi");
		levelControl21 = PlayerPrefs.GetInt("level21acikmi");
		levelControl22 = PlayerPrefs.GetInt("level22acikmi");
		levelControl23 = PlayerPrefs.GetInt("level23acikmi");
		levelControl24 = PlayerPrefs.GetInt("level24acikmi");
		levelControl25 = PlayerPrefs.GetInt("level25acikmi");
		levelControl26 = PlayerPrefs.GetInt("level26acikmi");
		levelControl27 = PlayerPrefs.GetInt("level27acikmi");
		levelControl28 = PlayerPrefs.GetInt("level28acikmi");
		levelControl29 = PlayerPrefs.GetInt("level29acikmi");
		levelControl30 = PlayerPrefs.GetInt("level30acikmi");
		levelControl31 = PlayerPrefs.GetInt("level31acikmi");
		// Update tests flags 1 through 31 only, because the last lock is levelLock32; this value
		// changes no lock in this class.
		levelControl32 = PlayerPrefs.GetInt("level32acikmi");
		
		// Scores are read independently of the unlock flags, so a level can show a nonzero score
		// while its lock still shows if only its puan key was written.
		levelScore1 = PlayerPrefs.GetFloat("level1puan");
		levelScore2 = PlayerPrefs.GetFloat("level2puan");
		levelScore3 = PlayerPrefs.GetFloat("level3puan");
		levelScore4 = PlayerPrefs.GetFloat("level4puan");
		levelScore5 = PlayerPrefs.GetFloat("level5puan");
		levelScore6 = PlayerPrefs.GetFloat("level6puan");
		levelScore7 = PlayerPrefs.GetFloat("level7puan");
		levelScore8 = PlayerPrefs.GetFloat("level8puan");
		levelScore9 = PlayerPrefs.GetFloat("level9puan");
		levelScore10 = PlayerPrefs.GetFloat("level10puan");
		levelScore11 = PlayerPrefs.GetFloat("level11puan");
		levelScore12 = PlayerPrefs.GetFloat("level12puan");
		levelScore13 = PlayerPrefs.GetFloat("level13puan");
		levelScore14 = PlayerPrefs.GetFloat("level14puan");
		levelScore15 = PlayerPrefs.GetFloat("level15puan");
		levelScore16 = PlayerPrefs.GetFloat("level16puan");
		levelScore17 = PlayerPrefs.GetFloat("level17puan");
		levelScore18 = PlayerPrefs.GetFloat("level18puan");
		levelScore19 = PlayerPrefs.GetFloat("level19puan");
		levelScore20 = PlayerPrefs.GetFloat("level20puan");
		levelScore21 = PlayerPrefs.GetFloat("level21puan");
		levelScore22 = PlayerPrefs.GetFloat("level22puan");
		levelScore23 = PlayerPrefs.GetFloat("level23puan");
		levelScore24 = PlayerPrefs.GetFloat("level24puan");
		levelScore25 = PlayerPrefs.GetFloat("level25puan");
		levelScore26 = PlayerPrefs.GetFloat("level26puan");
		levelScore27 = PlayerPrefs.GetFloat("level27puan");
		levelScore28 = PlayerPrefs.GetFloat("level28puan");
		levelScore29 = PlayerPrefs.GetFloat("level29puan");
		levelScore30 = PlayerPrefs.GetFloat("level30puan");
		levelScore31 = PlayerPrefs.GetFloat("level31puan");
		levelScore32 = PlayerPrefs.GetFloat("level32puan");
	}
	
	/// <summary>
	/// Runs every frame but only ever deactivates locks; nothing here reactivates one, so a lock
	/// hidden once stays hidden for the life of the scene even if its flag field is later set back
	/// to 0.
	/// </summary>
	void Update () {
		
		// Worked case: saved level1acikmi = 1 makes levelControl1 == 1, so levelLock2 is hidden
		// and level 2 opens; with level2acikmi missing, levelControl2 is 0 and levelLock3 stays
		// active.
		if (levelControl1 == 1)
		{
			levelLock2.SetActive(false);
		}
		if (levelControl2 == 1)
		{
			levelLock3.SetActive(false);
		}
		if (levelControl3 == 1)
		{
			levelLock4.SetActive(false);
		}
		if (levelControl4 == 1)
		{
			levelLock5.SetActive(false);
		}
		if (levelControl5 == 1)
		{
			levelLock6.SetActive(false);
		}
		if (levelControl6 == 1)
		{
			levelLock7.SetActive(false);
		}
		if (levelControl7 == 1)
		{
			levelLock8.SetActive(false);
		}
		if (levelControl8 == 1)
		{
			levelLock9.SetActive(false);
		}
		if (levelControl9 == 1)
		{
			levelLock10.SetActive(false);
		}
		if (levelControl10 == 1)
		{
			levelLock11.SetActive(false);
		}
		if (levelControl11 == 1)
		{
			levelLock12.SetActive(false);
		}
		if (levelControl12 == 1)
		{
			levelLock13.SetActive(false);
		}
		if (levelControl13 == 1)
		{
			levelLock14.SetActive(false);
		}
		if (levelControl14 == 1)
		{
			levelLock15.SetActive(false);
		}
		if (levelControl15 == 1)
		{
			levelLock16.SetActive(false);
		}
		if (levelControl16 == 1)
		{
			levelLock17.SetActive(false);
		}
		if (levelControl17 == 1)
		{
			levelLock18.SetActive(false);
		}
		if (levelControl18 == 1)
		{
			levelLock19.SetActive(false);
		}
		if (levelControl19 == 1)
		{
			levelLock20.SetActive(false);
		}
		if (levelControl20 == 1)
		{
			levelLock21.SetActive(false);
		}
		if (levelControl21 == 1)
		{
			levelLock22.SetActive(false);
		}
		if (levelControl22 == 1)
		{
			levelLock23.SetActive(false);
		}
		if (levelControl23 == 1)
		{
			levelLock24.SetActive(false);
		}
		if (levelControl24 == 1)
		{
			levelLock25.SetActive(false);
		}
		if (levelControl25 == 1)
		{
			levelLock26.SetActive(false);
		}
		if (levelControl26 == 1)
		{
			levelLock27.SetActive(false);
		}
		if (levelControl27 == 1)
		{
			levelLock28.SetActive(false);
		}
		if (levelControl28 == 1)
		{
			levelLock29.SetActive(false);
		}
		if (levelControl29 == 1)
		{
			levelLock30.SetActive(false);
		}
		if (levelControl30 == 1)
		{
			levelLock31.SetActive(false);
		}
		// Last pair: flag 31 uncovers level 32, the highest level this scene handles.
		if (levelControl31 == 1)
		{
			levelLock32.SetActive(false);
		}
		
		
		
		// Scores are written after the lock checks but without regard to them, so locked levels
		// still show their stored score, normally 0.
		level1.text = levelScore1.ToString();
		level2.text = levelScore2.ToString();
		level3.text = levelScore3.ToString();
		level4.text = levelScore4.ToString();
		level5.text = levelScore5.ToString();
		level6.text = levelScore6.ToString();
		level7.text = levelScore7.ToString();
		level8.text = levelScore8.ToString();
		level9.text = levelScore9.ToString();
		level10.text = levelScore10.ToString();
		level11.text = levelScore11.ToString();
		level12.text = levelScore12.ToString();
		level13.text = levelScore13.ToString();
		level14.text = levelScore14.ToString();
		level15.text = levelScore15.ToString();
		level16.text = levelScore16.ToString();
		level17.text = levelScore17.ToString();
		level18.text = levelScore18.ToString();
		level19.text = levelScore19.ToString();
		level20.text = levelScore20.ToString();
		level21.text = levelScore21.ToString();
		level22.text = levelScore22.ToString();
		level23.text = levelScore23.ToString();
		level24.text = levelScore24.ToString();
		level25.text = levelScore25.ToString();
		level26.text = levelScore26.ToString();
		level27.text = levelScore27.ToString();
		level28.text = levelScore28.ToString();
		level29.text = levelScore29.ToString();
		level30.text = levelScore30.ToString();
		level31.text = levelScore31.ToString();
		// Assigning text every frame keeps each label equal to its field, including values typed
		// into the public score fields in the Inspector during play.
		level32.text = levelScore32.ToString();
	}	
}
