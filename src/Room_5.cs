/*
 * Each frame this reads the Euler angles of a rotating room transform and checks them against five
 * sets of inspector-set angle windows, one set per task. Each task has a bar window that shows or
 * hides a progress group, and a main window whose per-axis hits light up to three progress images.
 * When all three axes of a main window match, the task is latched as done: a beep plays, a counter
 * image turns white, a before object is swapped for its after object, and the shared hint system's
 * matching puzzle flag is set. Once all five tasks are latched, rotation is stopped and the pause
 * panel is told the game finished.
 */
using UnityEngine;
using UnityEngine.UI;
public class Room_5 : MonoBehaviour {
    /// <summary>
    /// Its transform's eulerAngles drive every check; it must also carry a RotateObject component,
    /// fetched once all tasks are done.
    /// </summary>
    public Transform RoomGameObject;
    /// <summary>
    /// Counter images, one per task in order; each is set to white when its task completes and is
    /// never reset here.
    /// </summary>
    public Image PuzzleCount1;
    public Image PuzzleCount2;
    public Image PuzzleCount3;
    public Image PuzzleCount4;
    public Image PuzzleCount5;
    [Header("Task 1")]
    public GameObject BarGrp;
    /// <summary>
    /// Progress images for Task 1: the first lights when one axis matches, the second when two
    /// match, and the third only on the frame the task completes.
    /// </summary>
    public Image Bar1;
    public Image Bar2;
    public Image Bar3;
    [Header("Task 2")]
    public GameObject BarGrp2;
    public Image Bar2_1;
    public Image Bar2_2;
    public Image Bar2_3;
    [Header("Task 3")]
    public GameObject BarGrp3;
    public Image Bar3_1;
    public Image Bar3_2;
    public Image Bar3_3;
    [Header("Task 4")]
    public GameObject BarGrp4;
    public Image Bar4_1;
    public Image Bar4_2;
    public Image Bar4_3;
    [Header("Task 5")]
    public GameObject BarGrp5;
    public Image Bar5_1;
    public Image Bar5_2;
    public Image Bar5_3;
    //bar
    [Header("Task 1 Limit")]
    public float BarAmoreThanX;
    public float BarAlessThanX;
    public float BarAmoreThanY;
    public float BarAlessThanY;
    public float BarAmoreThanZ;
    public float BarAlessThanZ;
    [Header("Task 2 Limit")]
    public float BarBmoreThanX;
    public float BarBlessThanX;
    public float BarBmoreThanY;
    public float BarBlessThanY;
    public float BarBmoreThanZ;
    public float BarBlessThanZ;
    [Header("Task 3 Limit")]
    public float BarCmoreThanX;
    public float BarClessThanX;
    public float BarCmoreThanY;
    public float BarClessThanY;
    public float BarCmoreThanZ;
    public float BarClessThanZ;
    [Header("Task 4 Limit")]
    public float BarDmoreThanX;
    public float BarDlessThanX;
    public float BarDmoreThanY;
    public float BarDlessThanY;
    public float BarDmoreThanZ;
    public float BarDlessThanZ;
    [Header("Task 5 Limit")]
    public float BarEmoreThanX;
    public float BarElessThanX;
    public float BarEmoreThanY;
    public float BarElessThanY;
    public float BarEmoreThanZ;
    public float BarElessThanZ;
    //main
    [Header("Task 1 Limit")]
    public float AmoreThanX;
    public float AlessThanX;
    public float AmoreThanY;
    public float AlessThanY;
    public float AmoreThanZ;
    public float AlessThanZ;
    [Header("Task 2 Limit")]
    public float BmoreThanX;
    public float BlessThanX;
    public float BmoreThanY;
    public float BlessThanY;
    public float BmoreThanZ;
    public float BlessThanZ;
    [Header("Task 3 Limit")]
    public float CmoreThanX;
    public float ClessThanX;
    public float CmoreThanY;
    public float ClessThanY;
    public float CmoreThanZ;
    public float ClessThanZ;
    [Header("Task 4 Limit")]
    public float DmoreThanX;
    public float DlessThanX;
    public float DmoreThanY;
    public float DlessThanY;
    public float DmoreThanZ;
    public float DlessThanZ;
    [Header("Task 5 Limit")]
    public float EmoreThanX;
    public float ElessThanX;
    public float EmoreThanY;
    public float ElessThanY;
    public float EmoreThanZ;
    public float ElessThanZ;
    /// <summary>
    /// Before and after pairs: Start hides each after object, and completing a task hides its
    /// before object and shows its after object.
    /// </summary>
    public GameObject WaterStoperBefore;
    public GameObject WaterStoperAfter;
    public GameObject TapBefore;
    public GameObject TapAfter;
    public GameObject ShowerBefore;
    public GameObject ShowerAfter;
    public GameObject BrushBefore;
    public GameObject BrushAfter;
    public GameObject ClothBefore;
    public GameObject ClothAfter;

    /// <summary>
    /// Hides all five bar groups and all after objects, so they appear only when Update earns them;
    /// this assumes every referenced object is assigned.
    /// </summary>
    private void Start() {
        BarGrp.SetActive(false);
        BarGrp2.SetActive(false);
        BarGrp3.SetActive(false);
        BarGrp4.SetActive(false);
        BarGrp5.SetActive(false);
        
        WaterStoperAfter.SetActive(false);
        TapAfter.SetActive(false);
        ShowerAfter.SetActive(false);
        BrushAfter.SetActive(false);
        ClothAfter.SetActive(false);
    }
    /// <summary>
    /// Per-axis bar window results, recomputed on every Update, so values set from elsewhere are
    /// overwritten on the next frame.
    /// </summary>
    public bool BarX, BarY, BarZ;
    public bool Bar2X, Bar2Y, Bar2Z;
    public bool Bar3X, Bar3Y, Bar3Z;
    public bool Bar4X, Bar4Y, Bar4Z;
    public bool Bar5X, Bar5Y, Bar5Z;

    /// <summary>
    /// Per-axis main window results, recomputed each frame and forced false once their task is
    /// done.
    /// </summary>
    public bool X, Y, Z;
    public bool X2, Y2, Z2;
    public bool X3, Y3, Z3;
    public bool X4, Y4, Z4;
    public bool X5, Y5, Z5;
    /// <summary>
    /// Completion latches: set once, never cleared here. They keep the beep, swap and hint flag
    /// from repeating on later frames.
    /// </summary>
    private bool Task1, Task2, Task3, Task4,Task5;
    public AudioSource Beep;
    /// <summary>
    /// Runs the same pattern for five tasks in order, then checks for overall completion. Tasks may
    /// finish in any order, and several can finish in one frame if their windows overlap.
    /// </summary>
    private void Update() {
        //Task 1 !!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
        //bar
        if (RoomGameObject.transform.eulerAngles.x >= BarAmoreThanX) { if (RoomGameObject.transform.eulerAngles.x <= BarAlessThanX) { BarX = true; } else { BarX = false; } } else { BarX = false; }
        if (RoomGameObject.transform.eulerAngles.y >= BarAmoreThanY) { if (RoomGameObject.transform.eulerAngles.y <= BarAlessThanY) { BarY = true; } else { BarY = false; } } else { BarY = false; }
        if (RoomGameObject.transform.eulerAngles.z >= BarAmoreThanZ) { if (RoomGameObject.transform.eulerAngles.z <= BarAlessThanZ) { BarZ = true; } else { BarZ = false; } } else { BarZ = false; }
        if (!Task1 && BarX && BarY && BarZ) { BarGrp.SetActive(true); } else { BarGrp.SetActive(false); }

        //main
        if (!Task1) { if (RoomGameObject.transform.eulerAngles.x >= AmoreThanX) { if (RoomGameObject.transform.eulerAngles.x <= AlessThanX) { X = true; } else { X = false; } } else { X = false; } } else { X = false; }
        if (!Task1) { if (RoomGameObject.transform.eulerAngles.y >= AmoreThanY) { if (RoomGameObject.transform.eulerAngles.y <= AlessThanY) { Y = true; } else { Y = false; } } else { Y = false; } } else { Y = false; }
        if (!Task1) { if (RoomGameObject.transform.eulerAngles.z >= AmoreThanZ) { if (RoomGameObject.transform.eulerAngles.z <= AlessThanZ) { Z = true; } else { Z = false; } } else { Z = false; } } else { Z = false; }

        // The && binds only to X, so this reads (not done and X) or Y or Z. Since Y and Z are
        // false once done, it lights whenever at least one axis matches. Example: only Y in range
        // lights Bar1 but not Bar2.
        if ((!Task1 && X) || Y || Z) { Bar1.enabled = true; } else { Bar1.enabled = false; }
        // Lights when at least two of the three axes match, e.g. X and Z in range but Y out lights
        // both Bar1 and Bar2.
        if ((!Task1 && X && Y) || (Y && Z) || (X && Z)) { Bar2.enabled = true; } else { Bar2.enabled = false; }
        // All three axes in range completes the task. Setting Task1 here makes next frame's checks
        // false, so Bar3 is lit for this single frame and the else branch clears it afterwards.
        // Index 0 of the hint system's puzzleCount corresponds to Task 1.
        if (!Task1 && X && Y && Z) { Beep.Play(); Task1 = true; PuzzleCount1.color = Color.white; BarGrp.SetActive(false); Bar3.enabled = true; WaterStoperBefore.SetActive(false); WaterStoperAfter.SetActive(true);
            // Runs only in the completing frame; later frames take the else branch and disable
            // Bar3.
            HintSystem.hintSystem.puzzleCount[0] = true; } else { Bar3.enabled = false; }

        //Task 2!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
        //Bar
        if (!Task2) { if (RoomGameObject.transform.eulerAngles.x >= BarBmoreThanX) { if (RoomGameObject.transform.eulerAngles.x <= BarBlessThanX) { Bar2X = true; } else { Bar2X = false; } } else { Bar2X = false; } } else { Bar2X = false; }
        if (!Task2) { if (RoomGameObject.transform.eulerAngles.y >= BarBmoreThanY) { if (RoomGameObject.transform.eulerAngles.y <= BarBlessThanY) { Bar2Y = true; } else { Bar2Y = false; } } else { Bar2Y = false; } } else { Bar2Y = false; }
        if (!Task2) { if (RoomGameObject.transform.eulerAngles.z >= BarBmoreThanZ) { if (RoomGameObject.transform.eulerAngles.z <= BarBlessThanZ) { Bar2Z = true; } else { Bar2Z = false; } } else { Bar2Z = false; } } else { Bar2Z = false; }
        // Shown only while unfinished and all three bar axes match, hidden otherwise every frame.
        if (!Task2 && Bar2X && Bar2Y && Bar2Z) { BarGrp2.SetActive(true); } else { BarGrp2.SetActive(false); }
        //main
        if (!Task2) { if (RoomGameObject.transform.eulerAngles.x >= BmoreThanX) { if (RoomGameObject.transform.eulerAngles.x <= BlessThanX) { X2 = true; } else { X2 = false; } } else { X2 = false; } } else { X2 = false; }
        if (!Task2) { if (RoomGameObject.transform.eulerAngles.y >= BmoreThanY) { if (RoomGameObject.transform.eulerAngles.y <= BlessThanY) { Y2 = true; } else { Y2 = false; } } else { Y2 = false; } } else { Y2 = false; }
        if (!Task2) { if (RoomGameObject.transform.eulerAngles.z >= BmoreThanZ) { if (RoomGameObject.transform.eulerAngles.z <= BlessThanZ) { Z2 = true; } else { Z2 = false; } } else { Z2 = false; } } else { Z2 = false; }

        if ((!Task2 && X2) || Y2 || Z2) { Bar2_1.enabled = true; } else { Bar2_1.enabled = false; }
        if ((!Task2 && X2 && Y2) || (Y2 && Z2) || (X2 && Z2)) { Bar2_2.enabled = true; } else { Bar2_2.enabled = false; }
        // Same completion steps as Task 1, swapping the tap objects and setting hint index 1.
        if (!Task2 && X2 && Y2 && Z2) {Beep.Play();Task2 = true; PuzzleCount2.color = Color.white; BarGrp2.SetActive(false);  Bar2_3.enabled = true; TapBefore.SetActive(false);TapAfter.SetActive(true);
            HintSystem.hintSystem.puzzleCount[1] = true; } else { Bar2_3.enabled = false; }

        //Task 3!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
        //Bar
        if (!Task3) { if (RoomGameObject.transform.eulerAngles.x >= BarCmoreThanX) { if (RoomGameObject.transform.eulerAngles.x <= BarClessThanX) { Bar3X = true; } else { Bar3X = false; } } else { Bar3X = false; } } else { Bar3X = false; }
        if (!Task3) { if (RoomGameObject.transform.eulerAngles.y >= BarCmoreThanY) { if (RoomGameObject.transform.eulerAngles.y <= BarClessThanY) { Bar3Y = true; } else { Bar3Y = false; } } else { Bar3Y = false; } } else { Bar3Y = false; }
        if (!Task3) { if (RoomGameObject.transform.eulerAngles.z >= BarCmoreThanZ) { if (RoomGameObject.transform.eulerAngles.z <= BarClessThanZ) { Bar3Z = true; } else { Bar3Z = false; } } else { Bar3Z = false; } } else { Bar3Z = false; }
        if (!Task3 && Bar3X && Bar3Y && Bar3Z) { BarGrp3.SetActive(true); } else { BarGrp3.SetActive(false); }
        //main
        if (!Task3) { if (RoomGameObject.transform.eulerAngles.x >= CmoreThanX) { if (RoomGameObject.transform.eulerAngles.x <= ClessThanX) { X3 = true; } else { X3 = false; } } else { X3 = false; } } else { X3 = false; }
        if (!Task3) { if (RoomGameObject.transform.eulerAngles.y >= CmoreThanY) { if (RoomGameObject.transform.eulerAngles.y <= ClessThanY) { Y3 = true; } else { Y3 = false; } } else { Y3 = false; } } else { Y3 = false; }
        if (!Task3) { if (RoomGameObject.transform.eulerAngles.z >= CmoreThanZ) { if (RoomGameObject.transform.eulerAngles.z <= ClessThanZ) { Z3 = true; } else { Z3 = false; } } else { Z3 = false; } } else { Z3 = false; }

        if ((!Task3 && X3) || Y3 || Z3) { Bar3_1.enabled = true; } else { Bar3_1.enabled = false; }
        if ((!Task3 && X3 && Y3) || (Y3 && Z3) || (X3 && Z3)) { Bar3_2.enabled = true; } else { Bar3_2.enabled = false; }
        // Completion swaps the shower objects and sets hint index 2.
        if (!Task3 && X3 && Y3 && Z3) {Beep.Play(); Task3 = true; PuzzleCount3.color = Color.white; BarGrp3.SetActive(false); Bar3_3.enabled = true; ShowerBefore.SetActive(false); ShowerAfter.SetActive(true);
            HintSystem.hintSystem.puzzleCount[2] = true; } else { Bar3_3.enabled = false; }

        //Task 4!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!
        //bar
        if (!Task4) { if (RoomGameObject.transform.eulerAngles.x >= BarDmoreThanX) { if (RoomGameObject.transform.eulerAngles.x <= BarDlessThanX) { Bar4X = true; } else { Bar4X = false; } } else { Bar4X = false; } } else { Bar4X = false; }
        if (!Task4) { if (RoomGameObject.transform.eulerAngles.y >= BarDmoreThanY) { if (RoomGameObject.transform.eulerAngles.y <= BarDlessThanY) { Bar4Y = true; } else { Bar4Y = false; } } else { Bar4Y = false; } } else { Bar4Y = false; }
        if (!Task4) { if (RoomGameObject.transform.eulerAngles.z >= BarDmoreThanZ) { if (RoomGameObject.transform.eulerAngles.z <= BarDlessThanZ) { Bar4Z = true; } else { Bar4Z = false; } } else { Bar4Z = false; } } else { Bar4Z = false; }
        if (!Task4 && Bar4X && Bar4Y && Bar4Z) { BarGrp4.SetActive(true); } else { BarGrp4.SetActive(false); }
        //main
        if (!Task4) { if (RoomGameObject.transform.eulerAngles.x >= DmoreThanX) { if (RoomGameObject.transform.eulerAngles.x <= DlessThanX) { X4 = true; } else { X4 = false; } } else { X4 = false; } } else { X4 = false; }
        if (!Task4) { if (RoomGameObject.transform.eulerAngles.y >= DmoreThanY) { if (RoomGameObject.transform.eulerAngles.y <= DlessThanY) { Y4 = true; } else { Y4 = false; } } else { Y4 = false; } } else { Y4 = false; }
        if (!Task4) { if (RoomGameObject.transform.eulerAngles.z >= DmoreThanZ) { if (RoomGameObject.transform.eulerAngles.z <= DlessThanZ) { Z4 = true; } else { Z4 = false; } } else { Z4 = false; } } else { Z4 = false; }

        if ((!Task4 && X4) || Y4 || Z4) { Bar4_1.enabled = true; } else { Bar4_1.enabled = false; }
        if ((!Task4 && X4 && Y4) || (Y4 && Z4) || (X4 && Z4)) { Bar4_2.enabled = true; } else { Bar4_2.enabled = false; }
        // Unlike tasks 1 to 3, this does not hide BarGrp4 directly. The bar check above already
        // ran this frame, so the group stays visible until the next Update, where the latch makes
        // its show condition false.
        if (!Task4 && X4 && Y4 && Z4) {Beep.Play(); Task4 = true; PuzzleCount4.color = Color.white; Bar4_3.enabled = true; BrushBefore.SetActive(false); BrushAfter.SetActive(true);
            HintSystem.hintSystem.puzzleCount[3] = true; } else { Bar4_3.enabled = false; }

        //Task 5!!!!!!!!!!!!!!!!!!!!!!!!!!!!1
        //Bar
        if (!Task5) { if (RoomGameObject.transform.eulerAngles.x >= BarEmoreThanX) { if (RoomGameObject.transform.eulerAngles.x <= BarElessThanX) { Bar5X = true; } else { Bar5X = false; } } else { Bar5X = false; } } else { Bar5X = false; }
        if (!Task5) { if (RoomGameObject.transform.eulerAngles.y >= BarEmoreThanY) { if (RoomGameObject.transform.eulerAngles.y <= BarElessThanY) { Bar5Y = true; } else { Bar5Y = false; } } else { Bar5Y = false; } } else { Bar5Y = false; }
        if (!Task5) { if (RoomGameObject.transform.eulerAngles.z >= BarEmoreThanZ) { if (RoomGameObject.transform.eulerAngles.z <= BarElessThanZ) { Bar5Z = true; } else { Bar5Z = false; } } else { Bar5Z = false; } } else { Bar5Z = false; }
        if (!Task5 && Bar5X && Bar5Y && Bar5Z) { BarGrp5.SetActive(true); } else { BarGrp5.SetActive(false); }
        //main
        if (!Task5) { if (RoomGameObject.transform.eulerAngles.x >= EmoreThanX) { if (RoomGameObject.transform.eulerAngles.x <= ElessThanX) { X5 = true; } else { X5 = false; } } else { X5 = false; } } else { X5 = false; }
        if (!Task5) { if (RoomGameObject.transform.eulerAngles.y >= EmoreThanY) { if (RoomGameObject.transform.eulerAngles.y <= ElessThanY) { Y5 = true; } else { Y5 = false; } } else { Y5 = false; } } else { Y5 = false; }
        if (!Task5) { if (RoomGameObject.transform.eulerAngles.z >= EmoreThanZ) { if (RoomGameObject.transform.eulerAngles.z <= ElessThanZ) { Z5 = true; } else { Z5 = false; } } else { Z5 = false; } } else { Z5 = false; }

        if ((!Task5 && X5) || Y5 || Z5) { Bar5_1.enabled = true; } else { Bar5_1.enabled = false; }
        if ((!Task5 && X5 && Y5) || (Y5 && Z5) || (X5 && Z5)) { Bar5_2.enabled = true; } else { Bar5_2.enabled = false; }
        // Completion swaps the cloth objects and sets hint index 4; like Task 4, its bar group is
        // hidden on the following frame by the latched bar check.
        if (!Task5 && X5 && Y5 && Z5) {Beep.Play(); Task5 = true; PuzzleCount5.color = Color.white;  Bar5_3.enabled = true; ClothBefore.SetActive(false);  ClothAfter.SetActive(true);
            HintSystem.hintSystem.puzzleCount[4] = true; } else { Bar5_3.enabled = false; }

        //Finish
        if (Task1 && Task2 && Task3 && Task4 && Task5) { RoomGameObject.GetComponent<RotateObject>().Stop = true; PausePanel.Pause.GameFinish(); }
    }
}
