/*
 * Runs two orientation puzzles in sequence on a rotatable room, testing RoomGameObject's Euler
 * angles against inspector windows every frame as Room_3 does. The second puzzle matches nothing
 * until the first latches Task1. Solving the first swaps the stone props and reveals BirdBefore.
 * The shared BarX, BarY and BarZ flags are computed twice per frame, first for the A Bar window
 * and then for the B one, so the order of the blocks in Update matters. Solving the second stops
 * RotateObject and calls PausePanel.Pause.GameFinish.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;


public class Room_4 : MonoBehaviour {


	public Transform RoomGameObject;

	public Image PuzzleCount1;
	public Image PuzzleCount2;

	public GameObject BarGrp;
	public Image Bar1;
	public Image Bar2;
	public Image Bar3;

	public GameObject BarGrp2;
	public Image Bar2_1;
	public Image Bar2_2;
	public Image Bar2_3;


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

	public GameObject StoneBefore;
	public GameObject StoneAfter;
	public GameObject BirdBefore;
	public GameObject BirdAfter;

	

	[Space(10)]
	public bool BarX;
	public bool BarY;
	public bool BarZ;

	[Space(10)]
	public bool X;
	public bool Y;
	public bool Z;

	public bool X2;
	public bool Y2;
	public bool Z2;



	/// <summary>
	/// Once set, these flags are never cleared. Task1 gates every check of the second puzzle.
	/// </summary>
	bool Task1;
	bool Task2;






	/// <summary>
	/// Only the stone is visible at start. The bird appears in its unsolved form after the first
	/// puzzle and in its solved form after the second.
	/// </summary>
	void Start () 
	{
		StoneBefore.SetActive (true);
		StoneAfter.SetActive (false);
		BirdBefore.SetActive (false);
		BirdAfter.SetActive (false);
	}

	void Update () 
	{

		// As in Room_3, both bounds read RoomGameObject.
		if (RoomGameObject.transform.eulerAngles.x >= BarAmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarAlessThanX) 
		{
			BarX = true;
		} 
		else 
		{
			BarX = false;
		}

		if (RoomGameObject.transform.eulerAngles.y >= BarAmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarAlessThanY) 
		{
			BarY = true;
		} 
		else 
		{
			BarY = false;
		}

		if (RoomGameObject.transform.eulerAngles.z >= BarAmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarAlessThanZ) 
		{
			BarZ = true;
		} 
		else 
		{
			BarZ = false;
		}

		// Unlike Room_3, these flags have no Task1 gate, so the group itself checks Task1 to stay
		// hidden after the first puzzle is solved.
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

		// X, Y and Z already read false once Task1 is set, so these bars go dark after the first
		// solve.
		if (X || Y || Z) 
		{
			Bar1.enabled = true;
		} 
		else 
		{
			Bar1.enabled = false;
		}

		if (X && Y || Y && Z || X && Z) 
		{
			Bar2.enabled = true;
		} 
		else 
		{
			Bar2.enabled = false;
		}

		// Unlike Room_3, there is no beep and no HintSystem update here. As soon as Task1 is set,
		// X, Y and Z read false on later frames, so this body runs in one frame only.
		if (X && Y && Z) 
		{
			Task1 = true;
			PuzzleCount1.color = Color.white;
			BarGrp.SetActive (false);
			Bar3.enabled = true;
			StoneBefore.SetActive (false);
			StoneAfter.SetActive (true);
			BirdBefore.SetActive (true);
			BirdAfter.SetActive (false);
		} 
		else 
		{
			Bar3.enabled = false;
		}






		// BarX, BarY and BarZ are overwritten here with the B-window results, which is why BarGrp
		// had to be set above first. Before Task1 all three read false, so BarGrp2 stays hidden.
		if (Task1 && RoomGameObject.transform.eulerAngles.x >= BarBmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarBlessThanX) 
		{
			BarX = true;
		} 
		else 
		{
			BarX = false;
		}

		if (Task1 && RoomGameObject.transform.eulerAngles.y >= BarBmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarBlessThanY) 
		{
			BarY = true;
		} 
		else 
		{
			BarY = false;
		}

		if (Task1 && RoomGameObject.transform.eulerAngles.z >= BarBmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarBlessThanZ) 
		{
			BarZ = true;
		} 
		else 
		{
			BarZ = false;
		}

		if (BarX && BarY && BarZ) 
		{
			BarGrp2.SetActive (true);
		} 
		else 
		{
			BarGrp2.SetActive (false);
		}



		if (Task1 && RoomGameObject.transform.eulerAngles.x >= BmoreThanX && RoomGameObject.transform.eulerAngles.x <= BlessThanX) 
		{
			X2 = true;
		} 
		else 
		{
			X2 = false;
		}

		if (Task1 && RoomGameObject.transform.eulerAngles.y >= BmoreThanY && RoomGameObject.transform.eulerAngles.y <= BlessThanY) 
		{
			Y2 = true;
		} 
		else 
		{
			Y2 = false;
		}

		if (Task1 && RoomGameObject.transform.eulerAngles.z >= BmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BlessThanZ) 
		{
			Z2 = true;
		} 
		else 
		{
			Z2 = false;
		}

		// X2, Y2 and Z2 are all false until Task1 is set, so no bar of the second puzzle lights
		// before then.
		if (Task1 && X2 || Y2 || Z2) 
		{
			Bar2_1.enabled = true;
		} 
		else 
		{
			Bar2_1.enabled = false;
		}

		if (X2 && Y2 || Y2 && Z2 || X2 && Z2) 
		{
			Bar2_2.enabled = true;
		} 
		else 
		{
			Bar2_2.enabled = false;
		}

		// Task2 latches here but takes effect in the block below.
		if (X2 && Y2 && Z2) 
		{
			Task2 = true;
		} 

		// Because Task2 is never cleared, this block runs on every frame after the second solve.
		// That reapplies the finished look and calls GameFinish each time.
		if (Task2) 
		{
			RoomGameObject.GetComponent<RotateObject> ().Stop = true;

			PuzzleCount2.color = Color.white;
			BarGrp2.SetActive (true);
			Bar2_3.enabled = true;
			BirdBefore.SetActive (false);
			BirdAfter.SetActive (true);

			PausePanel.Pause.GameFinish ();
		}


	}




}
