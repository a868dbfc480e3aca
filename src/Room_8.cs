/*
 * Runs an eight-part rotation puzzle. Every frame, Update reads RoomGameObject's Euler angles and,
 * for each puzzle not yet solved, tests each axis against two inclusive min/max windows set in the
 * Inspector. The first window shows or hides that puzzle's bar group. The second sets per-axis
 * flags, and how many of them hold lights one, two or three bar images. When all three axes of the
 * second window match, the puzzle is solved for good: a beep plays, its counter image turns white,
 * a Before object gives way to an After object and a HintSystem slot is set. Once all eight are
 * solved, the room's RotateObject is stopped and PausePanel.Pause.GameFinish is called.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

//Finish Game instead Next Puzzle
public class Room_8 : MonoBehaviour
{
    /// <summary>
    /// The room whose rotation the player changes. Each bound below is compared against this
    /// transform's Euler angles.
    /// </summary>
    public Transform RoomGameObject;

    /// <summary>
    /// Counter images, one per puzzle. Update sets PuzzleCountN.color to white in the frame puzzle
    /// N is solved, and nothing in this script changes it afterwards.
    /// </summary>
    public Image PuzzleCount1;
    public Image PuzzleCount2;
    public Image PuzzleCount3;
    public Image PuzzleCount4;
    public Image PuzzleCount5;
    public Image PuzzleCount6;
    public Image PuzzleCount7;
    public Image PuzzleCount8;

    /// <summary>
    /// Each puzzle N has a group object and three images. The group is active while the rotation
    /// sits inside puzzle N's Bar window. BarN_1, BarN_2 and BarN_3 (Bar1 to Bar3 for the first
    /// puzzle) are enabled when at least one, at least two, or all three axes sit inside the
    /// second, solving window.
    /// </summary>
    [Header("Puzzle1")]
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

    public GameObject BarGrp4;
    public Image Bar4_1;
    public Image Bar4_2;
    public Image Bar4_3;

    public GameObject BarGrp5;
    public Image Bar5_1;
    public Image Bar5_2;
    public Image Bar5_3;

    public GameObject BarGrp6;
    public Image Bar6_1;
    public Image Bar6_2;
    public Image Bar6_3;

    public GameObject BarGrp7;
    public Image Bar7_1;
    public Image Bar7_2;
    public Image Bar7_3;

    /// <summary>
    /// BarGrp8 is not hidden in Start, unlike groups one to seven. The first Update sets its state
    /// from the Puzzle8 Bar window.
    /// </summary>
    public GameObject BarGrp8;
    public Image Bar8_1;
    public Image Bar8_2;
    public Image Bar8_3;

    /// <summary>
    /// Every bound is compared with &gt;= and &lt;=, so both ends are inclusive. The comparison is
    /// against eulerAngles, which Unity reports from 0 up to 360. A window that wraps past zero
    /// cannot be written as one pair: with moreThan 350 and lessThan 10, an angle of 355 passes the
    /// first test but fails the second, and 5 fails the first. If moreThan is greater than
    /// lessThan, the flag can never become true.
    /// </summary>
    [Header("Object Rotation")]
    public float BarAmoreThanX;
    public float BarAlessThanX;

    public float BarAmoreThanY;
    public float BarAlessThanY;

    public float BarAmoreThanZ;
    public float BarAlessThanZ;

    public float BarBmoreThanX;
    public float BarBlessThanX;

    public float BarBmoreThanY;
    public float BarBlessThanY;

    public float BarBmoreThanZ;
    public float BarBlessThanZ;

    public float BarCmoreThanX;
    public float BarClessThanX;

    public float BarCmoreThanY;
    public float BarClessThanY;

    public float BarCmoreThanZ;
    public float BarClessThanZ;

    public float BarDmoreThanX;
    public float BarDlessThanX;

    public float BarDmoreThanY;
    public float BarDlessThanY;

    public float BarDmoreThanZ;
    public float BarDlessThanZ;

    public float BarEmoreThanX;
    public float BarElessThanX;

    public float BarEmoreThanY;
    public float BarElessThanY;

    public float BarEmoreThanZ;
    public float BarElessThanZ;

    public float BarFmoreThanX;
    public float BarFlessThanX;

    public float BarFmoreThanY;
    public float BarFlessThanY;

    public float BarFmoreThanZ;
    public float BarFlessThanZ;

    public float BarGmoreThanX;
    public float BarGlessThanX;

    public float BarGmoreThanY;
    public float BarGlessThanY;

    public float BarGmoreThanZ;
    public float BarGlessThanZ;

    public float BarHmoreThanX;
    public float BarHlessThanX;

    public float BarHmoreThanY;
    public float BarHlessThanY;

    public float BarHmoreThanZ;
    public float BarHlessThanZ;

    /// <summary>
    /// The A to H pairs are the solving windows for puzzles one to eight. Each axis is tested on
    /// its own, so the solved region is a box in Euler space. For example, with AmoreThanX 80 and
    /// AlessThanX 100, an x of 90 sets X and an x of 101 clears it. Y and Z are judged the same way
    /// against their own pairs.
    /// </summary>
    public float AmoreThanX;
    public float AlessThanX;

    public float AmoreThanY;
    public float AlessThanY;

    public float AmoreThanZ;
    public float AlessThanZ;

    public float BmoreThanX;
    public float BlessThanX;

    public float BmoreThanY;
    public float BlessThanY;

    public float BmoreThanZ;
    public float BlessThanZ;

    public float CmoreThanX;
    public float ClessThanX;

    public float CmoreThanY;
    public float ClessThanY;

    public float CmoreThanZ;
    public float ClessThanZ;

    public float DmoreThanX;
    public float DlessThanX;

    public float DmoreThanY;
    public float DlessThanY;

    public float DmoreThanZ;
    public float DlessThanZ;

    public float EmoreThanX;
    public float ElessThanX;

    public float EmoreThanY;
    public float ElessThanY;

    public float EmoreThanZ;
    public float ElessThanZ;

    public float FmoreThanX;
    public float FlessThanX;

    public float FmoreThanY;
    public float FlessThanY;

    public float FmoreThanZ;
    public float FlessThanZ;

    public float GmoreThanX;
    public float GlessThanX;

    public float GmoreThanY;
    public float GlessThanY;

    public float GmoreThanZ;
    public float GlessThanZ;

    public float HmoreThanX;
    public float HlessThanX;

    public float HmoreThanY;
    public float HlessThanY;

    public float HmoreThanZ;
    public float HlessThanZ;

    /// <summary>
    /// Before and After pairs, one per puzzle: guitar, mic, drum, drum plate, DJ play, piano
    /// button, speaker and flower vase for puzzles one to eight. Start hides every After object.
    /// Solving a puzzle hides its Before object and shows its After object.
    /// </summary>
    [Header("Announce")]
    public GameObject GuitarBefore;
    public GameObject GuitarAfter;

    public GameObject MicBefore;
    public GameObject MicAfter;

    public GameObject DrumBefore;
    public GameObject DrumAfter;

    public GameObject DrumPlateBefore;
    public GameObject DrumPlateAfter;

    public GameObject DJplayBefore;
    public GameObject DJplayAfter;

    public GameObject PianoButtonBefore;
    public GameObject PianoButtonAfter;

    public GameObject SpeakerBefore;
    public GameObject SpeakerAfter;

    public GameObject FlowervasBefore;
    public GameObject FlowervasAfter;

    /// <summary>
    /// Per-axis results for the Bar windows. Being public they show in the Inspector, but Update
    /// overwrites every one of them each frame, so values typed there do not last. Each is forced
    /// false once its puzzle is solved.
    /// </summary>
    public bool BarX, BarY, BarZ;
    public bool Bar2X, Bar2Y, Bar2Z;
    public bool Bar3X, Bar3Y, Bar3Z;
    public bool Bar4X, Bar4Y, Bar4Z;
    public bool Bar5X, Bar5Y, Bar5Z;
    public bool Bar6X, Bar6Y, Bar6Z;
    public bool Bar7X, Bar7Y, Bar7Z;
    public bool Bar8X, Bar8Y, Bar8Z;
    /// <summary>
    /// Per-axis results for the solving windows: X, Y, Z for puzzle one and X2 through Z8 for the
    /// rest. They are rewritten every frame and forced false once their puzzle is solved. That
    /// reset is what turns a solved puzzle's bar images off.
    /// </summary>
    public bool X, Y, Z;
    public bool X2, Y2, Z2;
    public bool X3, Y3, Z3;
    public bool X4, Y4, Z4;
    public bool X5, Y5, Z5;
    public bool X6, Y6, Z6;
    public bool X7, Y7, Z7;
    public bool X8, Y8, Z8;
    /// <summary>
    /// Solved flags, false at start by default. Update sets each one once and nothing here clears
    /// it, so a solved puzzle stays solved and its tests are skipped from then on. Puzzles can be
    /// solved in any order, and two can be solved in the same frame if their windows overlap.
    /// </summary>
    bool Task1, Task2, Task3, Task4, Task5, Task6, Task7, Task8;

    /// <summary>
    /// Played in the frame each puzzle is solved. If two puzzles are solved in the same frame, the
    /// second Play call restarts the same AudioSource, so only one beep is heard.
    /// </summary>
    public AudioSource Beep;

    // Use this for initialization
    void Start()
    {
        // Hides bar groups one to seven before the first Update, so they appear only once the
        // rotation enters their Bar windows.
        BarGrp.SetActive(false);
        BarGrp2.SetActive(false);
        BarGrp3.SetActive(false);
        BarGrp4.SetActive(false);
        BarGrp5.SetActive(false);
        BarGrp6.SetActive(false);
        BarGrp7.SetActive(false);

        // Every After object starts hidden, while the Before objects keep their scene state. This
        // way each swap done on solving is the only thing that brings an After object into view.
        GuitarAfter.SetActive(false);
        MicAfter.SetActive(false);
        DrumAfter.SetActive(false);
        DrumPlateAfter.SetActive(false);
        DJplayAfter.SetActive(false);
        PianoButtonAfter.SetActive(false);
        SpeakerAfter.SetActive(false);
        FlowervasAfter.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        //Task
        if (!Task1)
        {
            // Update holds no state of its own between frames except the Task flags; every other
            // flag is recomputed here from the current rotation. In each axis test, being below
            // the lower bound, above the upper bound, or having the puzzle already solved all give
            // false. Only lower <= angle <= upper with the puzzle unsolved gives true. Every axis
            // test below follows this same pattern.
            if (RoomGameObject.transform.eulerAngles.x >= BarAmoreThanX)
            {
                // The upper bound is read from RoomGameObject too, so this script need not sit on
                // the room object.
                if (RoomGameObject.transform.eulerAngles.x <= BarAlessThanX)
                {
                    BarX = true;
                }
                else
                {
                    BarX = false;
                }
            }
            else
            {
                BarX = false;
            }
        }
        else
        {
            BarX = false;
        }

        if (!Task1)
        {
            // Y and Z are tested separately from X, against the BarA bounds for their own axis.
            // The group therefore appears only while the rotation is inside the box on all three
            // axes at once.
            if (RoomGameObject.transform.eulerAngles.y >= BarAmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= BarAlessThanY)
                {
                    BarY = true;
                }
                else
                {
                    BarY = false;
                }
            }
            else
            {
                BarY = false;
            }
        }
        else
        {
            BarY = false;
        }

        if (!Task1)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BarAmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= BarAlessThanZ)
                {
                    BarZ = true;
                }
                else
                {
                    BarZ = false;
                }
            }
            else
            {
                BarZ = false;
            }
        }
        else
        {
            BarZ = false;
        }

        // The group is set active or inactive on every frame, so it hides as soon as any one axis
        // leaves the BarA window. It also stays hidden for good once Task1 is set.
        if (!Task1 && BarX && BarY && BarZ)
        {
            BarGrp.SetActive(true);
        }
        else
        {
            BarGrp.SetActive(false);
        }

        // The second, solving window for puzzle one uses the same inclusive test. These three
        // flags feed the three bar images and the solved check that follows.
        if (!Task1)
        {
            if (RoomGameObject.transform.eulerAngles.x >= AmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= AlessThanX)
                {
                    X = true;
                }
                else
                {
                    X = false;
                }
            }
            else
            {
                X = false;
            }
        }
        else
        {
            X = false;
        }

        if (!Task1)
        {
            if (RoomGameObject.transform.eulerAngles.y >= AmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= AlessThanY)
                {
                    Y = true;
                }
                else
                {
                    Y = false;
                }
            }
            else
            {
                Y = false;
            }
        }
        else
        {
            Y = false;
        }

        if (!Task1)
        {
            if (RoomGameObject.transform.eulerAngles.z >= AmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= AlessThanZ)
                {
                    Z = true;
                }
                else
                {
                    Z = false;
                }
            }
            else
            {
                Z = false;
            }
        }
        else
        {
            Z = false;
        }

        // Bar1 shows when at least one axis is inside the solving window. Once Task1 is set, X, Y
        // and Z are all false, so this condition is false and the image turns off.
        if (!Task1 && X || Y || Z)
        {
            Bar1.enabled = true;
        }
        else
        {
            Bar1.enabled = false;
        }

        // Bar2 shows when any two axes are in range. For example, with X true, Y false and Z true,
        // the first two pairs are false but X && Z is true, so Bar2 is enabled while Bar3 waits
        // for Y.
        if (!Task1 && X && Y || Y && Z || X && Z)
        {
            Bar2.enabled = true;
        }
        else
        {
            Bar2.enabled = false;
        }

        // All three axes in range solve puzzle one. The !Task1 guard, together with setting Task1
        // inside this block, makes the beep, colour change, object swap and hint update happen
        // exactly once.
        if (!Task1 && X && Y && Z)
        {
            Beep.Play();
            // Set straight after Play, so from the next frame every puzzle-one test takes its else
            // branch.
            Task1 = true;
            PuzzleCount1.color = Color.white;
            // Hides the group in this frame even though the group check above may have just shown
            // it. From the next frame the group check keeps it hidden, because Task1 is then true.
            BarGrp.SetActive(false);
            // Bar3 is enabled only in the frame that solves the puzzle, alongside Bar1 and Bar2.
            // On every later frame the guard fails and the else branch disables it.
            Bar3.enabled = true;

            GuitarBefore.SetActive(false);
            GuitarAfter.SetActive(true);
            // HintSystem slots are zero-based, one per puzzle. Puzzle one writes index 0 and
            // puzzle eight writes index 7.
            HintSystem.hintSystem.puzzleCount[0] = true;
        }
        else
        {
            Bar3.enabled = false;
        }

        //Puzzle2
        if (!Task2)
        {
            // Puzzle two repeats puzzle one's steps with the BarB and B windows, the flags ending
            // in 2 and Task2. It is checked on the same frame as puzzle one, so the order of
            // solving is free.
            if (RoomGameObject.transform.eulerAngles.x >= BarBmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= BarBlessThanX)
                {
                    Bar2X = true;
                }
                else
                {
                    Bar2X = false;
                }
            }
            else
            {
                Bar2X = false;
            }
        }
        else
        {
            Bar2X = false;
        }

        if (!Task2)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BarBmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= BarBlessThanY)
                {
                    Bar2Y = true;
                }
                else
                {
                    Bar2Y = false;
                }
            }
            else
            {
                Bar2Y = false;
            }
        }
        else
        {
            Bar2Y = false;
        }

        if (!Task2)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BarBmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= BarBlessThanZ)
                {
                    Bar2Z = true;
                }
                else
                {
                    Bar2Z = false;
                }
            }
            else
            {
                Bar2Z = false;
            }
        }
        else
        {
            Bar2Z = false;
        }

        // This uses the same all-three-axes rule as puzzle one, so BarGrp2 hides whenever any axis
        // leaves the BarB window.
        if (!Task2 && Bar2X && Bar2Y && Bar2Z)
        {
            BarGrp2.SetActive(true);
        }
        else
        {
            BarGrp2.SetActive(false);
        }

        if (!Task2)
        {
            if (RoomGameObject.transform.eulerAngles.x >= BmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= BlessThanX)
                {
                    X2 = true;
                }
                else
                {
                    X2 = false;
                }
            }
            else
            {
                X2 = false;
            }
        }
        else
        {
            X2 = false;
        }

        if (!Task2)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= BlessThanY)
                {
                    Y2 = true;
                }
                else
                {
                    Y2 = false;
                }
            }
            else
            {
                Y2 = false;
            }
        }
        else
        {
            Y2 = false;
        }

        if (!Task2)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= BlessThanZ)
                {
                    Z2 = true;
                }
                else
                {
                    Z2 = false;
                }
            }
            else
            {
                Z2 = false;
            }
        }
        else
        {
            Z2 = false;
        }

        // For the same reason as Bar1, this is false once Task2 is set, since X2, Y2 and Z2 are
        // all forced false.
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

        // Solving puzzle two replaces the mic objects and writes hint slot 1. Bar2_3 is lit only
        // in this frame.
        if (!Task2 && X2 && Y2 && Z2)
        {
            Beep.Play();
            Task2 = true;
            PuzzleCount2.color = Color.white;
            BarGrp2.SetActive(false);
            Bar2_3.enabled = true;

            MicBefore.SetActive(false);
            MicAfter.SetActive(true);
            HintSystem.hintSystem.puzzleCount[1] = true;
        }
        else
        {
            Bar2_3.enabled = false;
        }

        //Puzzle3
        if (!Task3)
        {
            // Puzzle three uses the BarC and C windows, the flags ending in 3 and Task3. It
            // follows the same steps as puzzle one.
            if (RoomGameObject.transform.eulerAngles.x >= BarCmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= BarClessThanX)
                {
                    Bar3X = true;
                }
                else
                {
                    Bar3X = false;
                }
            }
            else
            {
                Bar3X = false;
            }
        }
        else
        {
            Bar3X = false;
        }

        if (!Task3)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BarCmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= BarClessThanY)
                {
                    Bar3Y = true;
                }
                else
                {
                    Bar3Y = false;
                }
            }
            else
            {
                Bar3Y = false;
            }
        }
        else
        {
            Bar3Y = false;
        }

        if (!Task3)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BarCmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= BarClessThanZ)
                {
                    Bar3Z = true;
                }
                else
                {
                    Bar3Z = false;
                }
            }
            else
            {
                Bar3Z = false;
            }
        }
        else
        {
            Bar3Z = false;
        }

        // BarGrp3 is shown only while all three BarC flags hold and puzzle three is unsolved.
        if (!Task3 && Bar3X && Bar3Y && Bar3Z)
        {
            BarGrp3.SetActive(true);
        }
        else
        {
            BarGrp3.SetActive(false);
        }

        if (!Task3)
        {
            if (RoomGameObject.transform.eulerAngles.x >= CmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= ClessThanX)
                {
                    X3 = true;
                }
                else
                {
                    X3 = false;
                }
            }
            else
            {
                X3 = false;
            }
        }
        else
        {
            X3 = false;
        }

        if (!Task3)
        {
            if (RoomGameObject.transform.eulerAngles.y >= CmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= ClessThanY)
                {
                    Y3 = true;
                }
                else
                {
                    Y3 = false;
                }
            }
            else
            {
                Y3 = false;
            }
        }
        else
        {
            Y3 = false;
        }

        if (!Task3)
        {
            if (RoomGameObject.transform.eulerAngles.z >= CmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= ClessThanZ)
                {
                    Z3 = true;
                }
                else
                {
                    Z3 = false;
                }
            }
            else
            {
                Z3 = false;
            }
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

        // Solving puzzle three replaces the drum objects and writes hint slot 2. As in puzzles one
        // and two, the group is hidden inside this block.
        if (!Task3 && X3 && Y3 && Z3)
        {
            Beep.Play();
            Task3 = true;
            PuzzleCount3.color = Color.white;
            BarGrp3.SetActive(false);
            Bar3_3.enabled = true;

            DrumBefore.SetActive(false);
            DrumAfter.SetActive(true);
            HintSystem.hintSystem.puzzleCount[2] = true;
        }
        else
        {
            Bar3_3.enabled = false;
        }

        //Puzzle4
        if (!Task4)
        {
            // Puzzle four uses the BarD and D windows, the flags ending in 4 and Task4.
            if (RoomGameObject.transform.eulerAngles.x >= BarDmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= BarDlessThanX)
                {
                    Bar4X = true;
                }
                else
                {
                    Bar4X = false;
                }
            }
            else
            {
                Bar4X = false;
            }
        }
        else
        {
            Bar4X = false;
        }

        if (!Task4)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BarDmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= BarDlessThanY)
                {
                    Bar4Y = true;
                }
                else
                {
                    Bar4Y = false;
                }
            }
            else
            {
                Bar4Y = false;
            }
        }
        else
        {
            Bar4Y = false;
        }

        if (!Task4)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BarDmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= BarDlessThanZ)
                {
                    Bar4Z = true;
                }
                else
                {
                    Bar4Z = false;
                }
            }
            else
            {
                Bar4Z = false;
            }
        }
        else
        {
            Bar4Z = false;
        }

        // From the frame after puzzle four is solved, this else branch keeps BarGrp4 hidden.
        if (!Task4 && Bar4X && Bar4Y && Bar4Z)
        {
            BarGrp4.SetActive(true);
        }
        else
        {
            BarGrp4.SetActive(false);
        }

        if (!Task4)
        {
            if (RoomGameObject.transform.eulerAngles.x >= DmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= DlessThanX)
                {
                    X4 = true;
                }
                else
                {
                    X4 = false;
                }
            }
            else
            {
                X4 = false;
            }
        }
        else
        {
            X4 = false;
        }

        if (!Task4)
        {
            if (RoomGameObject.transform.eulerAngles.y >= DmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= DlessThanY)
                {
                    Y4 = true;
                }
                else
                {
                    Y4 = false;
                }
            }
            else
            {
                Y4 = false;
            }
        }
        else
        {
            Y4 = false;
        }

        if (!Task4)
        {
            if (RoomGameObject.transform.eulerAngles.z >= DmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= DlessThanZ)
                {
                    Z4 = true;
                }
                else
                {
                    Z4 = false;
                }
            }
            else
            {
                Z4 = false;
            }
        }
        else
        {
            Z4 = false;
        }

        if (!Task4 && X4 || Y4 || Z4)
        {
            Bar4_1.enabled = true;
        }
        else
        {
            Bar4_1.enabled = false;
        }

        if (!Task4 && X4 && Y4 || Y4 && Z4 || X4 && Z4)
        {
            Bar4_2.enabled = true;
        }
        else
        {
            Bar4_2.enabled = false;
        }

        // This block does not hide BarGrp4 itself, unlike puzzles one to three. The group keeps
        // whatever the check above set it to for this frame, and is hidden on the next frame once
        // Task4 is true. Solving replaces the drum plate objects and writes hint slot 3.
        if (!Task4 && X4 && Y4 && Z4)
        {
            Beep.Play();
            Task4 = true;
            PuzzleCount4.color = Color.white;
            Bar4_3.enabled = true;

            DrumPlateBefore.SetActive(false);
            DrumPlateAfter.SetActive(true);
            HintSystem.hintSystem.puzzleCount[3] = true;
        }
        else
        {
            Bar4_3.enabled = false;
        }

        //Puzzle5
        if (!Task5)
        {
            // Puzzle five uses the BarE and E windows, the flags ending in 5 and Task5.
            if (RoomGameObject.transform.eulerAngles.x >= BarEmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= BarElessThanX)
                {
                    Bar5X = true;
                }
                else
                {
                    Bar5X = false;
                }
            }
            else
            {
                Bar5X = false;
            }
        }
        else
        {
            Bar5X = false;
        }

        if (!Task5)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BarEmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= BarElessThanY)
                {
                    Bar5Y = true;
                }
                else
                {
                    Bar5Y = false;
                }
            }
            else
            {
                Bar5Y = false;
            }
        }
        else
        {
            Bar5Y = false;
        }

        if (!Task5)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BarEmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= BarElessThanZ)
                {
                    Bar5Z = true;
                }
                else
                {
                    Bar5Z = false;
                }
            }
            else
            {
                Bar5Z = false;
            }
        }
        else
        {
            Bar5Z = false;
        }

        if (!Task5 && Bar5X && Bar5Y && Bar5Z)
        {
            BarGrp5.SetActive(true);
        }
        else
        {
            BarGrp5.SetActive(false);
        }

        if (!Task5)
        {
            if (RoomGameObject.transform.eulerAngles.x >= EmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= ElessThanX)
                {
                    X5 = true;
                }
                else
                {
                    X5 = false;
                }
            }
            else
            {
                X5 = false;
            }
        }
        else
        {
            X5 = false;
        }

        if (!Task5)
        {
            if (RoomGameObject.transform.eulerAngles.y >= EmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= ElessThanY)
                {
                    Y5 = true;
                }
                else
                {
                    Y5 = false;
                }
            }
            else
            {
                Y5 = false;
            }
        }
        else
        {
            Y5 = false;
        }

        if (!Task5)
        {
            if (RoomGameObject.transform.eulerAngles.z >= EmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= ElessThanZ)
                {
                    Z5 = true;
                }
                else
                {
                    Z5 = false;
                }
            }
            else
            {
                Z5 = false;
            }
        }
        else
        {
            Z5 = false;
        }

        // Bar5_1 lights when at least one of X5, Y5 and Z5 holds. All three are false once Task5
        // is set.
        if (!Task5 && X5 || Y5 || Z5)
        {
            Bar5_1.enabled = true;
        }
        else
        {
            Bar5_1.enabled = false;
        }

        if (!Task5 && X5 && Y5 || Y5 && Z5 || X5 && Z5)
        {
            Bar5_2.enabled = true;
        }
        else
        {
            Bar5_2.enabled = false;
        }

        // Solving puzzle five replaces the DJ play objects and writes hint slot 4. BarGrp5 is
        // hidden from the next frame by the group check.
        if (!Task5 && X5 && Y5 && Z5)
        {
            Beep.Play();
            Task5 = true;
            PuzzleCount5.color = Color.white;
            Bar5_3.enabled = true;

            DJplayBefore.SetActive(false);
            DJplayAfter.SetActive(true);
            HintSystem.hintSystem.puzzleCount[4] = true;
        }
        else
        {
            Bar5_3.enabled = false;
        }

        //Puzzle6
        if (!Task6)
        {
            // Puzzle six uses the BarF and F windows, the flags ending in 6 and Task6.
            if (RoomGameObject.transform.eulerAngles.x >= BarFmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= BarFlessThanX)
                {
                    Bar6X = true;
                }
                else
                {
                    Bar6X = false;
                }
            }
            else
            {
                Bar6X = false;
            }
        }
        else
        {
            Bar6X = false;
        }

        if (!Task6)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BarFmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= BarFlessThanY)
                {
                    Bar6Y = true;
                }
                else
                {
                    Bar6Y = false;
                }
            }
            else
            {
                Bar6Y = false;
            }
        }
        else
        {
            Bar6Y = false;
        }

        if (!Task6)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BarFmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= BarFlessThanZ)
                {
                    Bar6Z = true;
                }
                else
                {
                    Bar6Z = false;
                }
            }
            else
            {
                Bar6Z = false;
            }
        }
        else
        {
            Bar6Z = false;
        }

        if (!Task6 && Bar6X && Bar6Y && Bar6Z)
        {
            BarGrp6.SetActive(true);
        }
        else
        {
            BarGrp6.SetActive(false);
        }

        if (!Task6)
        {
            if (RoomGameObject.transform.eulerAngles.x >= FmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= FlessThanX)
                {
                    X6 = true;
                }
                else
                {
                    X6 = false;
                }
            }
            else
            {
                X6 = false;
            }
        }
        else
        {
            X6 = false;
        }

        if (!Task6)
        {
            if (RoomGameObject.transform.eulerAngles.y >= FmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= FlessThanY)
                {
                    Y6 = true;
                }
                else
                {
                    Y6 = false;
                }
            }
            else
            {
                Y6 = false;
            }
        }
        else
        {
            Y6 = false;
        }

        if (!Task6)
        {
            if (RoomGameObject.transform.eulerAngles.z >= FmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= FlessThanZ)
                {
                    Z6 = true;
                }
                else
                {
                    Z6 = false;
                }
            }
            else
            {
                Z6 = false;
            }
        }
        else
        {
            Z6 = false;
        }

        if (!Task6 && X6 || Y6 || Z6)
        {
            Bar6_1.enabled = true;
        }
        else
        {
            Bar6_1.enabled = false;
        }

        // For example, Y6 and Z6 in range with X6 out makes Y6 && Z6 true, so Bar6_2 lights.
        if (!Task6 && X6 && Y6 || Y6 && Z6 || X6 && Z6)
        {
            Bar6_2.enabled = true;
        }
        else
        {
            Bar6_2.enabled = false;
        }

        // Solving puzzle six replaces the piano button objects and writes hint slot 5. BarGrp6 is
        // hidden from the next frame by the group check.
        if (!Task6 && X6 && Y6 && Z6)
        {
            Beep.Play();
            Task6 = true;
            PuzzleCount6.color = Color.white;
            Bar6_3.enabled = true;

            PianoButtonBefore.SetActive(false);
            PianoButtonAfter.SetActive(true);
            HintSystem.hintSystem.puzzleCount[5] = true;
        }
        else
        {
            Bar6_3.enabled = false;
        }

        //Puzzle7
        if (!Task7)
        {
            // Puzzle seven uses the BarG and G windows, the flags ending in 7 and Task7.
            if (RoomGameObject.transform.eulerAngles.x >= BarGmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= BarGlessThanX)
                {
                    Bar7X = true;
                }
                else
                {
                    Bar7X = false;
                }
            }
            else
            {
                Bar7X = false;
            }
        }
        else
        {
            Bar7X = false;
        }

        if (!Task7)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BarGmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= BarGlessThanY)
                {
                    Bar7Y = true;
                }
                else
                {
                    Bar7Y = false;
                }
            }
            else
            {
                Bar7Y = false;
            }
        }
        else
        {
            Bar7Y = false;
        }

        if (!Task7)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BarGmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= BarGlessThanZ)
                {
                    Bar7Z = true;
                }
                else
                {
                    Bar7Z = false;
                }
            }
            else
            {
                Bar7Z = false;
            }
        }
        else
        {
            Bar7Z = false;
        }

        if (!Task7 && Bar7X && Bar7Y && Bar7Z)
        {
            BarGrp7.SetActive(true);
        }
        else
        {
            BarGrp7.SetActive(false);
        }

        if (!Task7)
        {
            if (RoomGameObject.transform.eulerAngles.x >= GmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= GlessThanX)
                {
                    X7 = true;
                }
                else
                {
                    X7 = false;
                }
            }
            else
            {
                X7 = false;
            }
        }
        else
        {
            X7 = false;
        }

        if (!Task7)
        {
            if (RoomGameObject.transform.eulerAngles.y >= GmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= GlessThanY)
                {
                    Y7 = true;
                }
                else
                {
                    Y7 = false;
                }
            }
            else
            {
                Y7 = false;
            }
        }
        else
        {
            Y7 = false;
        }

        if (!Task7)
        {
            if (RoomGameObject.transform.eulerAngles.z >= GmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= GlessThanZ)
                {
                    Z7 = true;
                }
                else
                {
                    Z7 = false;
                }
            }
            else
            {
                Z7 = false;
            }
        }
        else
        {
            Z7 = false;
        }

        if (!Task7 && X7 || Y7 || Z7)
        {
            Bar7_1.enabled = true;
        }
        else
        {
            Bar7_1.enabled = false;
        }

        if (!Task7 && X7 && Y7 || Y7 && Z7 || X7 && Z7)
        {
            Bar7_2.enabled = true;
        }
        else
        {
            Bar7_2.enabled = false;
        }

        // Solving puzzle seven replaces the speaker objects and writes hint slot 6. BarGrp7 is
        // hidden from the next frame by the group check.
        if (!Task7 && X7 && Y7 && Z7)
        {
            Beep.Play();
            Task7 = true;
            PuzzleCount7.color = Color.white;
            Bar7_3.enabled = true;

            SpeakerBefore.SetActive(false);
            SpeakerAfter.SetActive(true);
            HintSystem.hintSystem.puzzleCount[6] = true;
        }
        else
        {
            Bar7_3.enabled = false;
        }

        //Puzzle8
        if (!Task8)
        {
            // Puzzle eight uses the BarH and H windows, the flags ending in 8 and Task8. It is the
            // last puzzle tested before the finish check.
            if (RoomGameObject.transform.eulerAngles.x >= BarHmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= BarHlessThanX)
                {
                    Bar8X = true;
                }
                else
                {
                    Bar8X = false;
                }
            }
            else
            {
                Bar8X = false;
            }
        }
        else
        {
            Bar8X = false;
        }

        if (!Task8)
        {
            if (RoomGameObject.transform.eulerAngles.y >= BarHmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= BarHlessThanY)
                {
                    Bar8Y = true;
                }
                else
                {
                    Bar8Y = false;
                }
            }
            else
            {
                Bar8Y = false;
            }
        }
        else
        {
            Bar8Y = false;
        }

        if (!Task8)
        {
            if (RoomGameObject.transform.eulerAngles.z >= BarHmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= BarHlessThanZ)
                {
                    Bar8Z = true;
                }
                else
                {
                    Bar8Z = false;
                }
            }
            else
            {
                Bar8Z = false;
            }
        }
        else
        {
            Bar8Z = false;
        }

        // This is where BarGrp8 first gets a state, since Start leaves it as placed in the scene.
        if (!Task8 && Bar8X && Bar8Y && Bar8Z)
        {
            BarGrp8.SetActive(true);
        }
        else
        {
            BarGrp8.SetActive(false);
        }

        if (!Task8)
        {
            if (RoomGameObject.transform.eulerAngles.x >= HmoreThanX)
            {
                if (RoomGameObject.transform.eulerAngles.x <= HlessThanX)
                {
                    X8 = true;
                }
                else
                {
                    X8 = false;
                }
            }
            else
            {
                X8 = false;
            }
        }
        else
        {
            X8 = false;
        }

        if (!Task8)
        {
            if (RoomGameObject.transform.eulerAngles.y >= HmoreThanY)
            {
                if (RoomGameObject.transform.eulerAngles.y <= HlessThanY)
                {
                    Y8 = true;
                }
                else
                {
                    Y8 = false;
                }
            }
            else
            {
                Y8 = false;
            }
        }
        else
        {
            Y8 = false;
        }

        if (!Task8)
        {
            if (RoomGameObject.transform.eulerAngles.z >= HmoreThanZ)
            {
                if (RoomGameObject.transform.eulerAngles.z <= HlessThanZ)
                {
                    Z8 = true;
                }
                else
                {
                    Z8 = false;
                }
            }
            else
            {
                Z8 = false;
            }
        }
        else
        {
            Z8 = false;
        }

        if (!Task8 && X8 || Y8 || Z8)
        {
            Bar8_1.enabled = true;
        }
        else
        {
            Bar8_1.enabled = false;
        }

        if (!Task8 && X8 && Y8 || Y8 && Z8 || X8 && Z8)
        {
            Bar8_2.enabled = true;
        }
        else
        {
            Bar8_2.enabled = false;
        }

        // Solving puzzle eight replaces the flower vase objects and writes hint slot 7, the last
        // index used.
        if (!Task8 && X8 && Y8 && Z8)
        {
            Beep.Play();
            Task8 = true;
            PuzzleCount8.color = Color.white;
            Bar8_3.enabled = true;

            FlowervasBefore.SetActive(false);
            FlowervasAfter.SetActive(true);
            HintSystem.hintSystem.puzzleCount[7] = true;
        }
        else
        {
            Bar8_3.enabled = false;
        }

        //gameFinish
        if (Task1 && Task2 && Task3 && Task4 && Task5 && Task6 && Task7 && Task8)
        {
            // The finish check runs after every puzzle block, so it fires in the same frame the
            // last puzzle is solved. Task flags are never cleared, so this block also runs on
            // every later frame. The Stop assignment needs RoomGameObject to carry a RotateObject
            // component, and it runs before GameFinish is called.
            RoomGameObject.GetComponent<RotateObject>().Stop = true;
            PausePanel.Pause.GameFinish();
        }
    }
}
