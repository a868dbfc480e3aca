/*
 * Runs a six-part orientation puzzle on the room object. Each frame it reads the room's Euler
 * angles and, for each puzzle still open, compares them with two sets of per-axis windows set in
 * the inspector. The outer ("Bar") window decides whether that puzzle's bar group is visible, and
 * the inner window drives its bar images and decides when the puzzle is solved. Solving plays a
 * beep, whitens the puzzle's counter image, swaps its Before object for its After object and sets
 * the matching slot of HintSystem.hintSystem.puzzleCount. Once all six are solved, the room's
 * RotateObject is stopped and PausePanel.Pause.GameFinish is called.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The six puzzles (A to F) run one after another in a single Update and do not depend on each
/// other. They share only the room transform, the Beep source and the final completion check.
/// </summary>
public class Room_6 : MonoBehaviour
{
    /// <summary>
    /// Every window below is tested against this transform's eulerAngles, which Unity reports in
    /// the range 0 to 360, so bounds outside that range can never be reached. The object must also
    /// carry a RotateObject component for the completion step.
    /// </summary>
    public Transform RoomGameObject;
    /// <summary>
    /// Each image is set to white when its puzzle is solved. This class sets no other colour, so
    /// the starting colour comes from the scene.
    /// </summary>
    public Image PuzzleCount1, PuzzleCount2, PuzzleCount3, PuzzleCount4, PuzzleCount5, PuzzleCount6;

    /// <summary>
    /// Each bar group is hidden in Start and afterwards shown only while its puzzle is unsolved and
    /// the room's angles sit inside that puzzle's outer window on all three axes.
    /// </summary>
    public GameObject BarGrp;
    public Image Bar1, Bar2, Bar3;
    public GameObject BarGrp2;
    public Image Bar2_1, Bar2_2, Bar2_3;
    public GameObject BarGrp3;
    public Image Bar3_1, Bar3_2, Bar3_3;
    public GameObject BarGrp4;
    public Image Bar4_1, Bar4_2, Bar4_3;
    public GameObject BarGrp5;
    public Image Bar5_1, Bar5_2, Bar5_3;
    public GameObject BarGrp6;
    public Image Bar6_1, Bar6_2, Bar6_3;

    /// <summary>
    /// Outer-window bounds, one min/max pair per axis per puzzle, with both ends inclusive. For
    /// example, BarAmoreThanX = 30 and BarAlessThanX = 60 match x = 30 and x = 60 but not x = 61. A
    /// pair whose lower bound is above its upper bound never matches, so a range crossing 0/360
    /// (such as 350 to 10) cannot be written as one window.
    /// </summary>
    public float BarAmoreThanX, BarAlessThanX, BarAmoreThanY, BarAlessThanY, BarAmoreThanZ, BarAlessThanZ;
    public float BarBmoreThanX, BarBlessThanX, BarBmoreThanY, BarBlessThanY, BarBmoreThanZ, BarBlessThanZ;
    public float BarCmoreThanX, BarClessThanX, BarCmoreThanY, BarClessThanY, BarCmoreThanZ, BarClessThanZ;
    public float BarDmoreThanX, BarDlessThanX, BarDmoreThanY, BarDlessThanY, BarDmoreThanZ, BarDlessThanZ;
    public float BarEmoreThanX, BarElessThanX, BarEmoreThanY, BarElessThanY, BarEmoreThanZ, BarElessThanZ;
    public float BarFmoreThanX, BarFlessThanX, BarFmoreThanY, BarFlessThanY, BarFmoreThanZ, BarFlessThanZ;

    /// <summary>
    /// Inner-window bounds, compared the same inclusive way. A puzzle is solved only when x, y and
    /// z are all inside its inner window in the same frame.
    /// </summary>
    public float AmoreThanX, AlessThanX, AmoreThanY, AlessThanY, AmoreThanZ, AlessThanZ;
    public float BmoreThanX, BlessThanX, BmoreThanY, BlessThanY, BmoreThanZ, BlessThanZ;
    public float CmoreThanX, ClessThanX, CmoreThanY, ClessThanY, CmoreThanZ, ClessThanZ;
    public float DmoreThanX, DlessThanX, DmoreThanY, DlessThanY, DmoreThanZ, DlessThanZ;
    public float EmoreThanX, ElessThanX, EmoreThanY, ElessThanY, EmoreThanZ, ElessThanZ;
    public float FmoreThanX, FlessThanX, FmoreThanY, FlessThanY, FmoreThanZ, FlessThanZ;

    /// <summary>
    /// Solving hides the Before object and shows the After object. Start only hides the After
    /// objects, so the Before objects keep whatever active state the scene gives them.
    /// </summary>
    public GameObject FireBefore, FireAfter;
    public GameObject LadderBefore, LadderAfter;
    public GameObject TeapotBefore, TeapotAfter;
    public GameObject PillowBefore, PillowAfter;
    public GameObject MatBefore, MatAfter;
    public GameObject HatBefore, HatAfter;

    /// <summary>
    /// Per-axis results of the outer-window tests. Update recomputes them every frame and forces
    /// them to false once the puzzle is solved, so values typed into the inspector are overwritten
    /// on the next frame.
    /// </summary>
    public bool BarX, BarY, BarZ;
    public bool Bar2X, Bar2Y, Bar2Z;
    public bool Bar3X, Bar3Y, Bar3Z;
    public bool Bar4X, Bar4Y, Bar4Z;
    public bool Bar5X, Bar5Y, Bar5Z;
    public bool Bar6X, Bar6Y, Bar6Z;

    /// <summary>
    /// Per-axis results of the inner-window tests, recomputed each frame and forced to false after
    /// a solve, the same way as the outer flags.
    /// </summary>
    public bool X, Y, Z;
    public bool X2, Y2, Z2;
    public bool X3, Y3, Z3;
    public bool X4, Y4, Z4;
    public bool X5, Y5, Z5;
    public bool X6, Y6, Z6;

    /// <summary>
    /// Each flag is set only in its puzzle's solve branch and is never cleared in this class, so a
    /// solved puzzle stays solved for the lifetime of the component.
    /// </summary>
    bool Task1, Task2, Task3, Task4, Task5, Task6;

    /// <summary>
    /// Plays once per puzzle, because the Task flag set in the same branch keeps that branch from
    /// running again.
    /// </summary>
    public AudioSource Beep;

    /// <summary>
    /// Hides all bar groups and After objects before the first Update. From then on, Update
    /// re-decides bar group visibility every frame.
    /// </summary>
    void Start()
    {
        BarGrp.SetActive(false);
        BarGrp2.SetActive(false);
        BarGrp3.SetActive(false);
        BarGrp4.SetActive(false);
        BarGrp5.SetActive(false);
        BarGrp6.SetActive(false);

        FireAfter.SetActive(false);
        LadderAfter.SetActive(false);
        TeapotAfter.SetActive(false);
        PillowAfter.SetActive(false);
        MatAfter.SetActive(false);
        HatAfter.SetActive(false);
    }

    /// <summary>
    /// Six blocks with the same shape, followed by the completion check. Each block runs the
    /// outer-axis tests, sets group visibility, runs the inner-axis tests, updates the bar images
    /// and then checks for a solve. Several puzzles can be solved in the same frame if their inner
    /// windows overlap at the current angles.
    /// </summary>
    void Update()
    {
        if (Task1 == false)
        {
            // Every axis test repeats the Task1 check. When Task1 is true the flag is forced to
            // false, so nothing that depends on it turns on.
            if (RoomGameObject.transform.eulerAngles.x >= BarAmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarAlessThanX) { BarX = true; } else { BarX = false; }
        }
        else { BarX = false; }
        if (Task1 == false)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BarAmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarAlessThanY) { BarY = true; } else { BarY = false; }
        }
        else { BarY = false; }
        if (Task1 == false)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BarAmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarAlessThanZ) { BarZ = true; } else { BarZ = false; }
        }
        else { BarZ = false; }

        // SetActive is called every frame, so visibility follows the angles as they move in and
        // out of the outer window.
        if (Task1 == false && BarX == true && BarY == true && BarZ == true) { BarGrp.SetActive(true); } else { BarGrp.SetActive(false); }

        if (Task1 == false)
        {
            // The inner tests read the same eulerAngles values as the outer tests, so both windows
            // are judged on one orientation within a frame.
            if (RoomGameObject.transform.eulerAngles.x >= AmoreThanX && RoomGameObject.transform.eulerAngles.x <= AlessThanX) { X = true; } else { X = false; }
        }
        else { X = false; }
        if (Task1 == false)
        {
            if (RoomGameObject.transform.eulerAngles.y >= AmoreThanY && RoomGameObject.transform.eulerAngles.y <= AlessThanY) { Y = true; } else { Y = false; }
        }
        else { Y = false; }
        if (Task1 == false)
        {
            if (RoomGameObject.transform.eulerAngles.z >= AmoreThanZ && RoomGameObject.transform.eulerAngles.z <= AlessThanZ) { Z = true; } else { Z = false; }
        }
        else { Z = false; }

        if (Task1 == false && X == true || Y == true || Z == true) { Bar1.enabled = true; } else { Bar1.enabled = false; }
        if (Task1 == false && X == true && Y == true || Y == true && Z == true || X == true && Z == true) { Bar2.enabled = true; } else { Bar2.enabled = false; }
        // Needs all three inner-axis flags at once. These flags are false whenever Task1 is true,
        // so this branch runs at most once.
        if (Task1 == false && X == true && Y == true && Z == true)
        {
            Beep.Play();
            Task1 = true;
            PuzzleCount1.color = Color.white;
            BarGrp.SetActive(false);
            FireBefore.SetActive(false);
            FireAfter.SetActive(true);
            Bar3.enabled = true;
            // The slot index is the puzzle number minus one, so puzzles A to F write indexes 0 to
            // 5. The shared puzzleCount array must have at least six entries, or these writes
            // throw.
            HintSystem.hintSystem.puzzleCount[0] = true;
        }
        else
        {
            Bar3.enabled = false;
        }

        // Puzzle B follows the same pattern with the B windows and Bar2 flags. Its solve swaps the
        // ladder objects and writes slot 1.
        if (Task2 == false)
        {
            if (RoomGameObject.transform.eulerAngles.x >= BarBmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarBlessThanX) { Bar2X = true; } else { Bar2X = false; }
        }
        else { Bar2X = false; }
        if (Task2 == false)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BarBmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarBlessThanY) { Bar2Y = true; } else { Bar2Y = false; }
        }
        else { Bar2Y = false; }
        if (Task2 == false)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BarBmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarBlessThanZ) { Bar2Z = true; } else { Bar2Z = false; }
        }
        else { Bar2Z = false; }

        if (Task2 == false && Bar2X == true && Bar2Y == true && Bar2Z == true) { BarGrp2.SetActive(true); } else { BarGrp2.SetActive(false); }

        if (Task2 == false)
        {
            if (RoomGameObject.transform.eulerAngles.x >= BmoreThanX && RoomGameObject.transform.eulerAngles.x <= BlessThanX) { X2 = true; } else { X2 = false; }
        }
        else { X2 = false; }
        if (Task2 == false)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BmoreThanY && RoomGameObject.transform.eulerAngles.y <= BlessThanY) { Y2 = true; } else { Y2 = false; }
        }
        else { Y2 = false; }
        if (Task2 == false)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BlessThanZ) { Z2 = true; } else { Z2 = false; }
        }
        else { Z2 = false; }

        if (Task2 == false && X2 == true || Y2 == true || Z2 == true) { Bar2_1.enabled = true; } else { Bar2_1.enabled = false; }
        if (Task2 == false && X2 == true && Y2 == true || Y2 == true && Z2 == true || X2 == true && Z2 == true) { Bar2_2.enabled = true; } else { Bar2_2.enabled = false; }
        // Solve check for puzzle B, which can only fire in a frame where all of X2, Y2 and Z2 are
        // true.
        if (Task2 == false && X2 == true && Y2 == true && Z2 == true)
        {
            Beep.Play();
            Task2 = true;
            PuzzleCount2.color = Color.white;
            BarGrp2.SetActive(false);
            LadderBefore.SetActive(false);
            LadderAfter.SetActive(true);
            Bar2_3.enabled = true;
            HintSystem.hintSystem.puzzleCount[1] = true;
        }
        else
        {
            Bar2_3.enabled = false;
        }

        // Puzzle C follows the same pattern with the C windows. Its solve swaps the teapot objects
        // and writes slot 2.
        if (Task3 == false)
        {
            if (RoomGameObject.transform.eulerAngles.x >= BarCmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarClessThanX) { Bar3X = true; } else { Bar3X = false; }
        }
        else { Bar3X = false; }
        if (Task3 == false)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BarCmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarClessThanY) { Bar3Y = true; } else { Bar3Y = false; }
        }
        else { Bar3Y = false; }
        if (Task3 == false)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BarCmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarClessThanZ) { Bar3Z = true; } else { Bar3Z = false; }
        }
        else { Bar3Z = false; }

        if (Task3 == false && Bar3X == true && Bar3Y == true && Bar3Z == true) { BarGrp3.SetActive(true); } else { BarGrp3.SetActive(false); }

        if (Task3 == false)
        {
            if (RoomGameObject.transform.eulerAngles.x >= CmoreThanX && RoomGameObject.transform.eulerAngles.x <= ClessThanX) { X3 = true; } else { X3 = false; }
        }
        else { X3 = false; }
        if (Task3 == false)
        {
            if (RoomGameObject.transform.eulerAngles.y >= CmoreThanY && RoomGameObject.transform.eulerAngles.y <= ClessThanY) { Y3 = true; } else { Y3 = false; }
        }
        else { Y3 = false; }
        if (Task3 == false)
        {
            if (RoomGameObject.transform.eulerAngles.z >= CmoreThanZ && RoomGameObject.transform.eulerAngles.z <= ClessThanZ) { Z3 = true; } else { Z3 = false; }
        }
        else { Z3 = false; }

        if (Task3 == false && X3 == true || Y3 == true || Z3 == true) { Bar3_1.enabled = true; } else { Bar3_1.enabled = false; }
        if (Task3 == false && X3 == true && Y3 == true || Y3 == true && Z3 == true || X3 == true && Z3 == true) { Bar3_2.enabled = true; } else { Bar3_2.enabled = false; }
        // Solve check for puzzle C, gated by Task3 so it can fire at most once.
        if (Task3 == false && X3 == true && Y3 == true && Z3 == true)
        {
            Beep.Play();
            Task3 = true;
            PuzzleCount3.color = Color.white;
            BarGrp3.SetActive(false);
            TeapotBefore.SetActive(false);
            TeapotAfter.SetActive(true);
            Bar3_3.enabled = true;
            HintSystem.hintSystem.puzzleCount[2] = true;
        }
        else
        {
            Bar3_3.enabled = false;
        }

        // Puzzle D follows the same pattern with the D windows. Its solve swaps the pillow objects
        // and writes slot 3.
        if (Task4 == false)
        {
            if (RoomGameObject.transform.eulerAngles.x >= BarDmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarDlessThanX) { Bar4X = true; } else { Bar4X = false; }
        }
        else { Bar4X = false; }
        if (Task4 == false)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BarDmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarDlessThanY) { Bar4Y = true; } else { Bar4Y = false; }
        }
        else { Bar4Y = false; }
        if (Task4 == false)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BarDmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarDlessThanZ) { Bar4Z = true; } else { Bar4Z = false; }
        }
        else { Bar4Z = false; }

        if (Task4 == false && Bar4X == true && Bar4Y == true && Bar4Z == true) { BarGrp4.SetActive(true); } else { BarGrp4.SetActive(false); }

        if (Task4 == false)
        {
            if (RoomGameObject.transform.eulerAngles.x >= DmoreThanX && RoomGameObject.transform.eulerAngles.x <= DlessThanX) { X4 = true; } else { X4 = false; }
        }
        else { X4 = false; }
        if (Task4 == false)
        {
            if (RoomGameObject.transform.eulerAngles.y >= DmoreThanY && RoomGameObject.transform.eulerAngles.y <= DlessThanY) { Y4 = true; } else { Y4 = false; }
        }
        else { Y4 = false; }
        if (Task4 == false)
        {
            if (RoomGameObject.transform.eulerAngles.z >= DmoreThanZ && RoomGameObject.transform.eulerAngles.z <= DlessThanZ) { Z4 = true; } else { Z4 = false; }
        }
        else { Z4 = false; }

        if (Task4 == false && X4 == true || Y4 == true || Z4 == true) { Bar4_1.enabled = true; } else { Bar4_1.enabled = false; }
        if (Task4 == false && X4 == true && Y4 == true || Y4 == true && Z4 == true || X4 == true && Z4 == true) { Bar4_2.enabled = true; } else { Bar4_2.enabled = false; }
        if (Task4 == false && X4 == true && Y4 == true && Z4 == true)
        {
            Beep.Play();
            Task4 = true;
            PuzzleCount4.color = Color.white;
            Bar4_3.enabled = true;
            PillowBefore.SetActive(false);
            PillowAfter.SetActive(true);
            HintSystem.hintSystem.puzzleCount[3] = true;
        }
        else
        {
            Bar4_3.enabled = false;
        }

        if (Task5 == false)
        {
            if (RoomGameObject.transform.eulerAngles.x >= BarEmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarElessThanX) { Bar5X = true; } else { Bar5X = false; }
        }
        else { Bar5X = false; }
        if (Task5 == false)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BarEmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarElessThanY) { Bar5Y = true; } else { Bar5Y = false; }
        }
        else { Bar5Y = false; }
        if (Task5 == false)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BarEmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarElessThanZ) { Bar5Z = true; } else { Bar5Z = false; }
        }
        else { Bar5Z = false; }

        if (Task5 == false && Bar5X == true && Bar5Y == true && Bar5Z == true) { BarGrp5.SetActive(true); } else { BarGrp5.SetActive(false); }

        if (Task5 == false)
        {
            if (RoomGameObject.transform.eulerAngles.x >= EmoreThanX && RoomGameObject.transform.eulerAngles.x <= ElessThanX) { X5 = true; } else { X5 = false; }
        }
        else { X5 = false; }
        if (Task5 == false)
        {
            if (RoomGameObject.transform.eulerAngles.y >= EmoreThanY && RoomGameObject.transform.eulerAngles.y <= ElessThanY) { Y5 = true; } else { Y5 = false; }
        }
        else { Y5 = false; }
        if (Task5 == false)
        {
            if (RoomGameObject.transform.eulerAngles.z >= EmoreThanZ && RoomGameObject.transform.eulerAngles.z <= ElessThanZ) { Z5 = true; } else { Z5 = false; }
        }
        else { Z5 = false; }

        if (Task5 == false && X5 == true || Y5 == true || Z5 == true) { Bar5_1.enabled = true; } else { Bar5_1.enabled = false; }
        if (Task5 == false && X5 == true && Y5 == true || Y5 == true && Z5 == true || X5 == true && Z5 == true) { Bar5_2.enabled = true; } else { Bar5_2.enabled = false; }
        // Solve check for puzzle E, gated by Task5 so it can fire at most once.
        if (Task5 == false && X5 == true && Y5 == true && Z5 == true)
        {
            Beep.Play();
            Task5 = true;
            PuzzleCount5.color = Color.white;
            Bar5_3.enabled = true;
            MatBefore.SetActive(false);
            MatAfter.SetActive(true);
            HintSystem.hintSystem.puzzleCount[4] = true;
        }
        else
        {
            Bar5_3.enabled = false;
        }

        if (Task6 == false)
        {
            if (RoomGameObject.transform.eulerAngles.x >= BarFmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarFlessThanX) { Bar6X = true; } else { Bar6X = false; }
        }
        else { Bar6X = false; }
        if (Task6 == false)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BarFmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarFlessThanY) { Bar6Y = true; } else { Bar6Y = false; }
        }
        else { Bar6Y = false; }
        if (Task6 == false)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BarFmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarFlessThanZ) { Bar6Z = true; } else { Bar6Z = false; }
        }
        else { Bar6Z = false; }

        if (Task6 == false && Bar6X == true && Bar6Y == true && Bar6Z == true) { BarGrp6.SetActive(true); } else { BarGrp6.SetActive(false); }

        if (Task6 == false)
        {
            if (RoomGameObject.transform.eulerAngles.x >= FmoreThanX && RoomGameObject.transform.eulerAngles.x <= FlessThanX) { X6 = true; } else { X6 = false; }
        }
        else { X6 = false; }
        if (Task6 == false)
        {
            if (RoomGameObject.transform.eulerAngles.y >= FmoreThanY && RoomGameObject.transform.eulerAngles.y <= FlessThanY) { Y6 = true; } else { Y6 = false; }
        }
        else { Y6 = false; }
        if (Task6 == false)
        {
            if (RoomGameObject.transform.eulerAngles.z >= FmoreThanZ && RoomGameObject.transform.eulerAngles.z <= FlessThanZ) { Z6 = true; } else { Z6 = false; }
        }
        else { Z6 = false; }

        if (Task6 == false && X6 == true || Y6 == true || Z6 == true) { Bar6_1.enabled = true; } else { Bar6_1.enabled = false; }
        if (Task6 == false && X6 == true && Y6 == true || Y6 == true && Z6 == true || X6 == true && Z6 == true) { Bar6_2.enabled = true; } else { Bar6_2.enabled = false; }
        // Solve check for puzzle F, gated by Task6 so it can fire at most once.
        if (Task6 == false && X6 == true && Y6 == true && Z6 == true)
        {
            Beep.Play();
            Task6 = true;
            PuzzleCount6.color = Color.white;
            Bar6_3.enabled = true;
            HatBefore.SetActive(false);
            HatAfter.SetActive(true);
            HintSystem.hintSystem.puzzleCount[5] = true;
        }
        else
        {
            Bar6_3.enabled = false;
        }

        // The Task flags are never cleared, so once all six are true this condition stays true,
        // and both calls below run again on every later Update.
        if (Task1 == true && Task2 == true && Task3 == true && Task4 == true && Task5 == true && Task6 == true)
        {
            // GetComponent returns null if the room has no RotateObject, and setting Stop then
            // throws a NullReferenceException. Setting Stop happens before GameFinish is called.
            RoomGameObject.GetComponent<RotateObject>().Stop = true;
            // Calls GameFinish through the static PausePanel.Pause reference, so that instance
            // must exist in the scene when the last puzzle is solved.
            PausePanel.Pause.GameFinish();
        }
    }
}
