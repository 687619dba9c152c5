/*
 * Picks which of fifteen level roots is active in the day gameplay scene. Start reads the static
 * MainMenuDay.DayLevelSelected once and, through a chain of equality checks, enables the matching
 * Lev_N and disables the other fourteen. The counter is set elsewhere, for example by the Next
 * buttons before they load a scene, so a change takes effect only when this scene starts again. A
 * value outside 1 to 15 matches no branch and leaves every level in the active state saved with
 * the scene.
 */
using UnityEngine;

public class GameplyDay : MonoBehaviour {


	/// <summary>
	/// Each of the fifteen references must be assigned in the Inspector, because every branch
	/// touches all of them and calling SetActive through an unassigned one throws, which stops the
	/// rest of that branch.
	/// </summary>
	public GameObject Lev_1;
	public GameObject Lev_2;
	public GameObject Lev_3;
	public GameObject Lev_4;
	public GameObject Lev_5;
	public GameObject Lev_6;
	public GameObject Lev_7;
	public GameObject Lev_8;
	public GameObject Lev_9;
	public GameObject Lev_10;
	public GameObject Lev_11;
	public GameObject Lev_12;
	public GameObject Lev_13;
	public GameObject Lev_14;
	public GameObject Lev_15;
	// Use this for initialization
	void Start () 
	{

		// Every branch writes all fifteen objects rather than just enabling one, so the result
		// does not depend on which levels were left active in the saved scene.
		if (MainMenuDay.DayLevelSelected == 1) 
		{

			// DayLevelSelected 1, the first day level: Lev_1 is switched on and the fourteen
			// others are switched off.
			Lev_1.SetActive(true);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
			Lev_13.SetActive(false);
			Lev_14.SetActive(false);
			Lev_15.SetActive(false);

		}
		else if (MainMenuDay.DayLevelSelected == 2) 
		{
			
			// DayLevelSelected 2, reached for instance when Next raises 1 to 2: only Lev_2 is
			// enabled.
			Lev_1.SetActive(false);
			Lev_2.SetActive(true);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
			Lev_13.SetActive(false);
			Lev_14.SetActive(false);
			Lev_15.SetActive(false);
			
		}
		else if (MainMenuDay.DayLevelSelected == 3) 
		{
			
			// Value 3 enables Lev_3, and the objects before and after it are each explicitly
			// disabled.
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(true);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
			Lev_13.SetActive(false);
			Lev_14.SetActive(false);
			Lev_15.SetActive(false);
			
		}
		else if (MainMenuDay.DayLevelSelected == 4) 
		{
			
			// Value 4: Lev_4 alone is active, so only that level's objects take part in the scene
			// after Start.
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(true);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
			Lev_13.SetActive(false);
			Lev_14.SetActive(false);
			Lev_15.SetActive(false);
		}
		else if (MainMenuDay.DayLevelSelected == 5) 
		{
			
			// Value 5 enables Lev_5; the SetActive calls run in field order, starting with Lev_1.
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(true);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
			Lev_13.SetActive(false);
			Lev_14.SetActive(false);
			Lev_15.SetActive(false);
			
		}
		else if (MainMenuDay.DayLevelSelected == 6) 
		{
			
			// Value 6 turns on Lev_6 and turns every other level root off.
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(true);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
			Lev_13.SetActive(false);
			Lev_14.SetActive(false);
			Lev_15.SetActive(false);
			
		}
		else if (MainMenuDay.DayLevelSelected == 7) 
		{
			
			// Value 7: Lev_7 is the one object left active among the fifteen.
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(true);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
			Lev_13.SetActive(false);
			Lev_14.SetActive(false);
			Lev_15.SetActive(false);
		}
		else if (MainMenuDay.DayLevelSelected == 8) 
		{
			
			// Value 8 enables Lev_8; the comparisons run in order, so this branch is reached only
			// after seven failed checks.
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(true);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
			Lev_13.SetActive(false);
			Lev_14.SetActive(false);
			Lev_15.SetActive(false);
			
		}
		else if (MainMenuDay.DayLevelSelected == 9) 
		{
			
			// Value 9 activates Lev_9 and deactivates the rest.
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(true);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
			Lev_13.SetActive(false);
			Lev_14.SetActive(false);
			Lev_15.SetActive(false);
			
		}
		else if (MainMenuDay.DayLevelSelected == 10) 
		{
			
			// Value 10 activates Lev_10, the tenth of the fifteen roots, and hides the others.
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(true);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
			Lev_13.SetActive(false);
			Lev_14.SetActive(false);
			Lev_15.SetActive(false);
		}
		else if (MainMenuDay.DayLevelSelected == 11) 
		{
			
			// Value 11: Lev_11 on, and all other level roots off.
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(true);
			Lev_12.SetActive(false);
			Lev_13.SetActive(false);
			Lev_14.SetActive(false);
			Lev_15.SetActive(false);
			
		}
		else if (MainMenuDay.DayLevelSelected == 12) 
		{
			
			// Value 12 makes Lev_12 the only active level.
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(true);
			Lev_13.SetActive(false);
			Lev_14.SetActive(false);
			Lev_15.SetActive(false);
			
		}
		else if (MainMenuDay.DayLevelSelected == 13) 
		{
			
			// Value 13 enables Lev_13 and disables the remaining fourteen.
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
			Lev_13.SetActive(true);
			Lev_14.SetActive(false);
			Lev_15.SetActive(false);
			
		}
		else if (MainMenuDay.DayLevelSelected == 14) 
		{
			
			// Value 14 activates Lev_14; Next can raise 14 to 15, which selects the branch below.
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
			Lev_13.SetActive(false);
			Lev_14.SetActive(true);
			Lev_15.SetActive(false);
			
		}
		else if (MainMenuDay.DayLevelSelected == 15) 
		{
			
			// Value 15 is the last one handled and leaves Lev_15 active; 16 or more matches
			// nothing, as does 0.
			Lev_1.SetActive(false);
			Lev_2.SetActive(false);
			Lev_3.SetActive(false);
			Lev_4.SetActive(false);
			Lev_5.SetActive(false);
			Lev_6.SetActive(false);
			Lev_7.SetActive(false);
			Lev_8.SetActive(false);
			Lev_9.SetActive(false);
			Lev_10.SetActive(false);
			Lev_11.SetActive(false);
			Lev_12.SetActive(false);
			Lev_13.SetActive(false);
			Lev_14.SetActive(false);
			Lev_15.SetActive(true);
			
		}
	
	
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
