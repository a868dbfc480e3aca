/*
 * Runs three orientation puzzles for a rotatable room by reading RoomGameObject's Euler angles
 * every frame and testing each axis against windows set in the inspector. For each puzzle, a Bar
 * window decides whether its progress group is shown. A target window sets per-axis flags that
 * light one, two or three bar images. When all three target axes match, the puzzle latches its
 * private Task flag, swaps its before and after props, whitens its counter image and marks its
 * slot in HintSystem.hintSystem.puzzleCount. Once all three Task flags are set, RotateObject is
 * stopped and PausePanel.Pause.GameFinish is called.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;


public class Room_3 : MonoBehaviour {


	public Transform RoomGameObject;

	public Image PuzzleCount1;
	public Image PuzzleCount2;
	public Image PuzzleCount3;

	public GameObject BarGrp;
	public Image Bar1;
	public Image Bar2;
	public Image Bar3;

	public GameObject BarGrp2;
	public Image Bar2_1;
	public Image Bar2_2;
	public Image Bar2_3;

	public GameObject BarGrp3;
	public Image Bar3_1;
	public Image Bar3_2;
	public Image Bar3_3;


	/// <summary>
	/// Each pair is an inclusive min and max in degrees on one Euler axis. Unity reports
	/// eulerAngles in the range 0 to 360, so a window must lie inside that range, and a pair with
	/// min above max never matches. For example, 340 and 360 catches 350, while -10 and 10 only
	/// catches 0 to 10.
	/// </summary>
	[Header("Puzzle1")]
	public float BarAmoreThanX;
	public float BarAlessThanX;
	public float BarAmoreThanY;
	public float BarAlessThanY;
	public float BarAmoreThanZ;
	public float BarAlessThanZ;

	[Space(10)]
	public float BarBmoreThanX;
	public float BarBlessThanX;
	public float BarBmoreThanY;
	public float BarBlessThanY;
	public float BarBmoreThanZ;
	public float BarBlessThanZ;

	[Space(10)]
	public float BarCmoreThanX;
	public float BarClessThanX;
	public float BarCmoreThanY;
	public float BarClessThanY;
	public float BarCmoreThanZ;
	public float BarClessThanZ;

	[Space(10)]
	public float AmoreThanX;
	public float AlessThanX;
	public float AmoreThanY;
	public float AlessThanY;
	public float AmoreThanZ;
	public float AlessThanZ;

	[Space(10)]
	public float BmoreThanX;
	public float BlessThanX;
	public float BmoreThanY;
	public float BlessThanY;
	public float BmoreThanZ;
	public float BlessThanZ;

	[Space(10)]
	public float CmoreThanX;
	public float ClessThanX;
	public float CmoreThanY;
	public float ClessThanY;
	public float CmoreThanZ;
	public float ClessThanZ;

	public GameObject DumbelBefore;
	public GameObject DumbelAfter;
	public GameObject BagBefore;
	public GameObject BagAfter;
	public GameObject LifterBefore;
	public GameObject LifterAfter;




	/// <summary>
	/// These are the per-axis results of the Bar windows, recomputed every frame. They are public
	/// only so they can be seen in the inspector.
	/// </summary>
	[Space(10)]
	public bool BarX;
	public bool BarY;
	public bool BarZ;


	public bool Bar2X;
	public bool Bar2Y;
	public bool Bar2Z;

	public bool Bar3X;
	public bool Bar3Y;
	public bool Bar3Z;




	/// <summary>
	/// These are the per-axis results of the target windows, and they drive the bar images and the
	/// solve check.
	/// </summary>
	[Space(10)]
	public bool X;
	public bool Y;
	public bool Z;


	public bool X2;
	public bool Y2;
	public bool Z2;

	public bool X3;
	public bool Y3;
	public bool Z3;


	/// <summary>
	/// Each flag latches its puzzle as solved and is never cleared here. Every check for that
	/// puzzle requires the flag to be false, so a solved puzzle stops reacting to rotation.
	/// </summary>
	bool Task1;
	bool Task2;
	bool Task3;

	public AudioSource Beep;






	/// <summary>
	/// Starts the first two progress groups and all after props hidden, so those puzzles begin in
	/// their unsolved look.
	/// </summary>
	void Start () 
	{
		BarGrp.SetActive (false);
		BarGrp2.SetActive (false);
		DumbelAfter.SetActive (false);
		BagAfter.SetActive (false);
		LifterAfter.SetActive (false);
	}

	/// <summary>
	/// For each puzzle in turn, the steps are: Bar flags, group visibility, target flags, bar
	/// images, then the solve check. The three blocks share nothing but RoomGameObject and Beep.
	/// </summary>
	void Update () 
	{
		// Both bounds read RoomGameObject, so this script need not sit on the room object.
		if (!Task1 && RoomGameObject.transform.eulerAngles.x >= BarAmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarAlessThanX) 
		{
			BarX = true;
		} 
		else 
		{
			BarX = false;
		}

		if (!Task1 && RoomGameObject.transform.eulerAngles.y >= BarAmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarAlessThanY) 
		{
			BarY = true;
		} 
		else 
		{
			BarY = false;
		}

		if (!Task1 && RoomGameObject.transform.eulerAngles.z >= BarAmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarAlessThanZ) 
		{
			BarZ = true;
		} 
		else 
		{
			BarZ = false;
		}

		// The group is visible only while all three axes sit inside their Bar windows at once.
		if (!Task1 && BarX && BarY && BarZ) 
		{
			BarGrp.SetActive (true);
		} 
		else 
		{
			BarGrp.SetActive (false);
		}




		if (!Task1 && RoomGameObject.transform.eulerAngles.x >= AmoreThanX && RoomGameObject.transform.eulerAngles.x <= AlessThanX) 
		{
			X = true;
		} 
		else 
		{
			X = false;
		}

		if (!Task1 && RoomGameObject.transform.eulerAngles.y >= AmoreThanY && RoomGameObject.transform.eulerAngles.y <= AlessThanY) 
		{
			Y = true;
		} 
		else 
		{
			Y = false;
		}

		if (!Task1 && RoomGameObject.transform.eulerAngles.z >= AmoreThanZ && RoomGameObject.transform.eulerAngles.z <= AlessThanZ) 
		{
			Z = true;
		} 
		else 
		{
			Z = false;
		}

		// Bar1 lights for any one matched axis, Bar2 for any two, and Bar3 for all three, which
		// gives a one-two-three progress display.
		if (!Task1 && X || Y || Z) 
		{
			Bar1.enabled = true;
		} 
		else 
		{
			Bar1.enabled = false;
		}

		if (!Task1 && X && Y || Y && Z || X && Z) 
		{
			Bar2.enabled = true;
		} 
		else 
		{
			Bar2.enabled = false;
		}

		// The solve body runs in a single frame. On every later frame Task1 forces X, Y and Z
		// false, so the beep and the prop swap happen once.
		if (!Task1 && X && Y && Z) 
		{
			Beep.Play ();
			Task1 = true;
			Bar3.enabled = true;
			PuzzleCount1.color = Color.white;
			BarGrp.SetActive (false);
			DumbelBefore.SetActive (false);
			DumbelAfter.SetActive (true);
			// Index 0 belongs to this puzzle; indexes 1 and 2 belong to the next two.
			HintSystem.hintSystem.puzzleCount [0] = true;
		} 
		else 
		{
			Bar3.enabled = false;
		}




		// The second puzzle repeats the same steps with the B windows and Task2. It does not
		// depend on whether the first puzzle is solved.
		if (!Task2 && RoomGameObject.transform.eulerAngles.x >= BarBmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarBlessThanX) 
		{
			Bar2X = true;
		} 
		else 
		{
			Bar2X = false;
		}

		if (!Task2 && RoomGameObject.transform.eulerAngles.y >= BarBmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarBlessThanY) 
		{
			Bar2Y = true;
		} 
		else 
		{
			Bar2Y = false;
		}

		if (!Task2 && RoomGameObject.transform.eulerAngles.z >= BarBmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarBlessThanZ) 
		{
			Bar2Z = true;
		} 
		else 
		{
			Bar2Z = false;
		}

		if (!Task2 && Bar2X && Bar2Y && Bar2Z) 
		{
			BarGrp2.SetActive (true);
		} 
		else 
		{
			BarGrp2.SetActive (false);
		}



		if (!Task2 && RoomGameObject.transform.eulerAngles.x >= BmoreThanX && RoomGameObject.transform.eulerAngles.x <= BlessThanX) 
		{
			X2 = true;
		} 
		else 
		{
			X2 = false;
		}

		if (!Task2 && RoomGameObject.transform.eulerAngles.y >= BmoreThanY && RoomGameObject.transform.eulerAngles.y <= BlessThanY) 
		{
			Y2 = true;
		} 
		else 
		{
			Y2 = false;
		}

		if (!Task2 && RoomGameObject.transform.eulerAngles.z >= BmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BlessThanZ) 
		{
			Z2 = true;
		} 
		else 
		{
			Z2 = false;
		}

		if (!Task2 && X2 || Y2 || Z2) 
		{
			Bar2_1.enabled = true;
		} 
		else 
		{
			Bar2_1.enabled = false;
		}

		if (!Task2 && X2 && Y2 || Y2 && Z2 || X2 && Z2) 
		{
			Bar2_2.enabled = true;
		} 
		else 
		{
			Bar2_2.enabled = false;
		}

		if (!Task2 && X2 && Y2 && Z2) 
		{
			Beep.Play ();
			Task2 = true;
			PuzzleCount2.color = Color.white;
			Bar2_3.enabled = true;
			BarGrp2.SetActive (false);
			BagBefore.SetActive (false);
			BagAfter.SetActive (true);
			HintSystem.hintSystem.puzzleCount [1] = true;
		} 
		else 
		{
			Bar2_3.enabled = false;
		}






		// The third puzzle repeats the steps again with the C windows and Task3.
		if (!Task3 && RoomGameObject.transform.eulerAngles.x >= BarCmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarClessThanX) 
		{
			Bar3X = true;
		} 
		else 
		{
			Bar3X = false;
		}

		if (!Task3 && RoomGameObject.transform.eulerAngles.y >= BarCmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarClessThanY) 
		{
			Bar3Y = true;
		} 
		else 
		{
			Bar3Y = false;
		}

		if (!Task3 && RoomGameObject.transform.eulerAngles.z >= BarCmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarClessThanZ) 
		{
			Bar3Z = true;
		} 
		else 
		{
			Bar3Z = false;
		}

		if (!Task3 && Bar3X && Bar3Y && Bar3Z) 
		{
			BarGrp3.SetActive (true);
		} 
		else 
		{
			BarGrp3.SetActive (false);
		}




		if (!Task3 && RoomGameObject.transform.eulerAngles.x >= CmoreThanX && RoomGameObject.transform.eulerAngles.x <= ClessThanX) 
		{
			X3 = true;
		} 
		else 
		{
			X3 = false;
		}

		if (!Task3 && RoomGameObject.transform.eulerAngles.y >= CmoreThanY && RoomGameObject.transform.eulerAngles.y <= ClessThanY) 
		{
			Y3 = true;
		} 
		else 
		{
			Y3 = false;
		}

		if (!Task3 && RoomGameObject.transform.eulerAngles.z >= CmoreThanZ && RoomGameObject.transform.eulerAngles.z <= ClessThanZ) 
		{
			Z3 = true;
		} 
		else 
		{
			Z3 = false;
		}

		if (!Task3 && X3 || Y3 || Z3) 
		{
			Bar3_1.enabled = true;
		} 
		else 
		{
			Bar3_1.enabled = false;
		}

		if (!Task3 && X3 && Y3 || Y3 && Z3 || X3 && Z3) 
		{
			Bar3_2.enabled = true;
		} 
		else 
		{
			Bar3_2.enabled = false;
		}

		if (!Task3 && X3 && Y3 && Z3) 
		{
			Beep.Play ();
			Task3 = true;
			PuzzleCount3.color = Color.white;
			Bar3_3.enabled = true;
			LifterBefore.SetActive (false);
			LifterAfter.SetActive (true);
			// The third solve does not hide BarGrp3 here; the group check above already keeps it
			// hidden once Task3 is set.
			HintSystem.hintSystem.puzzleCount [2] = true;
		} 
		else 
		{
			Bar3_3.enabled = false;
		}

		// The Task flags are never cleared, so this block runs again on every frame after the last
		// puzzle is solved.
		if (Task1 && Task2 && Task3) 
		{
			// Needs a RotateObject component on RoomGameObject and sets its Stop flag.
			RoomGameObject.GetComponent<RotateObject> ().Stop = true;
			PausePanel.Pause.GameFinish ();
		}

	}



}
