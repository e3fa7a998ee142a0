/*
 * Loads one level scene by name per public method: loadlevelN calls Application.LoadLevel with
 * levelN, for N from 1 to 32. The methods hold no state and do not consult the saved unlock flags;
 * each named scene must be in the build's scene list for the load to succeed.
 */
using UnityEngine;

public class loadlevel : MonoBehaviour {
	
	/// <summary>
	/// Loading is by name, so renaming a level scene means changing its string here; menu.nextlevel
	/// steps by build index instead, so names and build order must stay consistent.
	/// </summary>
	public void loadlevel1()
	{
		Application.LoadLevel ("level1");
	}
	public void loadlevel2()
	{
		Application.LoadLevel ("level2");
	}
	public void loadlevel3()
	{
		Application.LoadLevel ("level3");
	}
	public void loadlevel4()
	{
		Application.LoadLevel ("level4");
	}
	public void loadlevel5()
	{
		Application.LoadLevel ("level5");
	}
	public void loadlevel6()
	{
		Application.LoadLevel ("level6");
	}
	public void loadlevel7()
	{
		Application.LoadLevel ("level7");
	}
	public void loadlevel8()
	{
		Application.LoadLevel ("level8");
	}
	public void loadlevel9()
	{
		Application.LoadLevel ("level9");
	}
	public void loadlevel10()
	{
		Application.LoadLevel ("level10");
	}
	public void loadlevel11()
	{
		Application.LoadLevel ("level11");
	}
	public void loadlevel12()
	{
		Application.LoadLevel ("level12");
	}
	public void loadlevel13()
	{
		Application.LoadLevel ("level13");
	}
	public void loadlevel14()
	{
		Application.LoadLevel ("level14");
	}
	public void loadlevel15()
	{
		Application.LoadLevel ("level15");
	}
	public void loadlevel16()
	{
		Application.LoadLevel ("level16");
	}
	public void loadlevel17()
	{
		Application.LoadLevel ("level17");
	}
	public void loadlevel18()
	{
		Application.LoadLevel ("level18");
	}
	public void loadlevel19()
	{
		Application.LoadLevel ("level19");
	}
	public void loadlevel20()
	{
		Application.LoadLevel ("level20");
	}
	public void loadlevel21()
	{
		Application.LoadLevel ("level21");
	}
	public void loadlevel22()
	{
		Application.LoadLevel ("level22");
	}
	public void loadlevel23()
	{
		Application.LoadLevel ("level23");
	}
	public void loadlevel24()
	{
		Application.LoadLevel ("level24");
	}
	public void loadlevel25()
	{
		Application.LoadLevel ("level25");
	}
	public void loadlevel26()
	{
		Application.LoadLevel ("level26");
	}
	public void loadlevel27()
	{
		Application.LoadLevel ("level27");
	}
	public void loadlevel28()
	{
		Application.LoadLevel ("level28");
	}
	public void loadlevel29()
	{
		Application.LoadLevel ("level29");
	}
	public void loadlevel30()
	{
		Application.LoadLevel ("level30");
	}
	public void loadlevel31()
	{
		Application.LoadLevel ("level31");
	}
	public void loadlevel32()
	{
		// Level 32 is the last; from that scene menu.nextlevel returns to Main instead of loading
		// index + 1.
		Application.LoadLevel ("level32");
	}
}
