/*
 * Drives a seven-part orientation puzzle from the Euler angles of RoomGameObject. On each frame,
 * Update tests every unsolved part against two sets of per-axis windows set in the Inspector. The
 * wide Bar windows decide whether that part's group of progress images is shown, and the narrow
 * windows light one, two or three of its images as one, two or three axes fall inside. When all
 * three narrow axes match, the part is solved for good: a beep plays, its counter image turns
 * white, a Before object is swapped for its After object and the matching slot of
 * HintSystem.hintSystem.puzzleCount is set. Once all seven parts are solved, Stop is set on the
 * room's RotateObject and PausePanel.Pause.GameFinish is called.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Room_7 : MonoBehaviour
{
    /// <summary>
    /// Object whose transform.eulerAngles feed every test in Update. Unity reports each of these
    /// angles in the 0 to 360 range, so every threshold below must be given in that range too.
    /// </summary>
    public Transform RoomGameObject;

    /// <summary>
    /// Counter images, one per part, numbered like the Task flags. Each is set to white once, in
    /// the frame its part is solved, and is never changed back here.
    /// </summary>
    public Image PuzzleCount1;
    public Image PuzzleCount2;
    public Image PuzzleCount3;
    public Image PuzzleCount4;
    public Image PuzzleCount5;
    public Image PuzzleCount6;
    public Image PuzzleCount7;

    /// <summary>
    /// Progress display for part 1. The group is shown only while all three angles sit inside the
    /// wide BarA windows. Inside it, Bar1, Bar2 and Bar3 light as one, two or three axes reach the
    /// narrow A windows. The same layout repeats for BarGrp2 to BarGrp7.
    /// </summary>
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
    /// Wide per-axis windows, one set per part: letter A is part 1, and so on through G for part 7.
    /// Both bounds are inclusive (&gt;= and &lt;=). Each lower bound must not exceed its upper
    /// bound, and a window cannot wrap past 360 back to 0; a window of 350 to 10, for example,
    /// matches no angle at all.
    /// </summary>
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


    /// <summary>
    /// Narrow per-axis windows that solve a part, with the same letters and bound rules as the Bar
    /// windows. Example for part 1: BarA x from 20 to 60 with A x from 35 to 45 shows the group
    /// across a broad band and counts the axis only near 40. Solving does not depend on the group
    /// being visible.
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

    /// <summary>
    /// Before and After pairs, one per part in order: chair, book, plate, cupboard, lamp, steps,
    /// curtain. Solving a part deactivates its Before object and activates its After object.
    /// </summary>
    public GameObject ChairBefore;
    public GameObject ChairAfter;

    public GameObject BookBefore;
    public GameObject BookAfter;

    public GameObject PlateBefore;
    public GameObject PlateAfter;

    public GameObject CupboardBefore;
    public GameObject CupboardAfter;

    public GameObject LampBefore;
    public GameObject LampAfter;

    public GameObject StepsBefore;
    public GameObject StepsAfter;

    public GameObject CurtunBefore;
    public GameObject CurtunAfter;

    /// <summary>
    /// Per-axis results of the wide Bar windows. They are rewritten every frame, so a value typed
    /// in the Inspector at runtime lasts only until the next Update. They stay false once their
    /// part is solved.
    /// </summary>
    public bool BarX;
    public bool BarY;
    public bool BarZ;

    public bool Bar2X;
    public bool Bar2Y;
    public bool Bar2Z;

    public bool Bar3X;
    public bool Bar3Y;
    public bool Bar3Z;

    public bool Bar4X;
    public bool Bar4Y;
    public bool Bar4Z;

    public bool Bar5X;
    public bool Bar5Y;
    public bool Bar5Z;

    public bool Bar6X;
    public bool Bar6Y;
    public bool Bar6Z;

    public bool Bar7X;
    public bool Bar7Y;
    public bool Bar7Z;


    /// <summary>
    /// Per-axis results of the narrow windows, also rewritten every frame. X, Y and Z belong to
    /// part 1, and the numbered sets belong to parts 2 to 7.
    /// </summary>
    public bool X;
    public bool Y;
    public bool Z;

    public bool X2;
    public bool Y2;
    public bool Z2;

    public bool X3;
    public bool Y3;
    public bool Z3;

    public bool X4;
    public bool Y4;
    public bool Z4;

    public bool X5;
    public bool Y5;
    public bool Z5;

    public bool X6;
    public bool Y6;
    public bool Z6;

    public bool X7;
    public bool Y7;
    public bool Z7;

    /// <summary>
    /// Solved flags, one per part. Each is set in Update and never cleared in this class. Every
    /// test for a part starts with its flag, so a solved part stops reacting to rotation.
    /// </summary>
    bool Task1;
    bool Task2;
    bool Task3;
    bool Task4;
    bool Task5;
    bool Task6;
    bool Task7;

    /// <summary>
    /// Played at the moment each part is solved. AudioSource.Play restarts the clip, so parts
    /// solved in the same frame give a single beep.
    /// </summary>
    public AudioSource Beep;
    // Start is called before the first frame update
    void Start()
    {
        // Hide every progress group and every After object, so the scene starts with all parts
        // unsolved. The Before objects keep whatever state the scene gives them.
        BarGrp.SetActive(false);
        BarGrp2.SetActive(false);
        BarGrp3.SetActive(false);
        BarGrp4.SetActive(false);
        BarGrp5.SetActive(false);
        BarGrp6.SetActive(false);
        BarGrp7.SetActive(false);
        ChairAfter.SetActive(false);
        BookAfter.SetActive(false);
        PlateAfter.SetActive(false);
        CupboardAfter.SetActive(false);
        LampAfter.SetActive(false);
        StepsAfter.SetActive(false);
        CurtunAfter.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {


        // Part 1, wide windows. Each axis is checked on its own against its BarA bounds, and the
        // group test below needs all three.
        if (!Task1 && RoomGameObject.transform.eulerAngles.x >= BarAmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarAlessThanX)
        {
            BarX = true;
        }
        else
            BarX = false;
        if (!Task1 && RoomGameObject.transform.eulerAngles.y >= BarAmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarAlessThanY)
        {
            BarY = true;
        }
        else
            BarY = false;

        if (!Task1 && RoomGameObject.transform.eulerAngles.z >= BarAmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarAlessThanZ)
        {
            BarZ = true;
        }
        else
            BarZ = false;

        // All three flags above are false once Task1 is set, so this also keeps the group hidden
        // for good after part 1 is solved.
        if (!Task1 && BarX == true && BarY == true && BarZ == true)
        {
            BarGrp.SetActive(true);
        }
        else
            BarGrp.SetActive(false);

        // Part 1, narrow windows. Example: with windows x 30 to 50, y 80 to 100 and z 0 to 10,
        // angles of (40, 120, 5) give X true, Y false and Z true.
        if (!Task1 && RoomGameObject.transform.eulerAngles.x >= AmoreThanX && RoomGameObject.transform.eulerAngles.x <= AlessThanX)
        {
            X = true;
        }
        else
            X = false;
        if (!Task1 && RoomGameObject.transform.eulerAngles.y >= AmoreThanY && RoomGameObject.transform.eulerAngles.y <= AlessThanY)
        {
            Y = true;
        }
        else
            Y = false;

        if (!Task1 && RoomGameObject.transform.eulerAngles.z >= AmoreThanZ && RoomGameObject.transform.eulerAngles.z <= AlessThanZ)
        {
            Z = true;
        }
        else
            Z = false;

        // Lights when at least one narrow axis matches. In the example above X and Z match, so
        // Bar1 is on. After the part is solved all three flags are false, so Bar1 goes off.
        if (!Task1 && X == true || Y == true || Z == true)
        {
            Bar1.enabled = true;
        }
        else
            Bar1.enabled = false;

        // Lights when any two axes match. In the example, the X and Z pair turns Bar2 on while
        // Bar3 stays off.
        if (!Task1 && X == true && Y == true || Y == true && Z == true || X == true && Z == true)
        {
            Bar2.enabled = true;
        }
        else
            Bar2.enabled = false;

        // All three axes matched in this frame, so part 1 is solved. Setting Task1 here makes
        // every later test for this part fail, so the beep, colour change and object swap happen
        // once. On the next frame the else branch turns Bar3 off again.
        if (!Task1 && X == true && Y == true && Z == true)
        {
            Beep.Play();
            Task1 = true;
            PuzzleCount1.color = Color.white;
            BarGrp.SetActive(false);
            Bar3.enabled = true;

            ChairBefore.SetActive(false);
            ChairAfter.SetActive(true);

            // Marks slot 0 of the shared hint state. Slots 0 to 6 follow parts 1 to 7, so the
            // array must hold at least seven entries.
            HintSystem.hintSystem.puzzleCount[0] = true;
        }
        else
            Bar3.enabled = false;

        // Part 2 repeats part 1's steps with the BarB and B windows, the Bar2 and numbered-2
        // flags, and BarGrp2. Solving it swaps the book pair and marks hint slot 1.
        if (!Task2 && RoomGameObject.transform.eulerAngles.x >= BarBmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarBlessThanX)
        {
            Bar2X = true;
        }
        else
            Bar2X = false;
        if (!Task2 && RoomGameObject.transform.eulerAngles.y >= BarBmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarBlessThanY)
        {
            Bar2Y = true;
        }
        else
            Bar2Y = false;

        if (!Task2 && RoomGameObject.transform.eulerAngles.z >= BarBmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarBlessThanZ)
        {
            Bar2Z = true;
        }
        else
            Bar2Z = false;

        if (!Task2 && Bar2X == true && Bar2Y == true && Bar2Z == true)
        {
            BarGrp2.SetActive(true);
        }
        else
            BarGrp2.SetActive(false);

        if (!Task2 && RoomGameObject.transform.eulerAngles.x >= BmoreThanX && RoomGameObject.transform.eulerAngles.x <= BlessThanX)
        {
            X2 = true;
        }
        else
            X2 = false;
        if (!Task2 && RoomGameObject.transform.eulerAngles.y >= BmoreThanY && RoomGameObject.transform.eulerAngles.y <= BlessThanY)
        {
            Y2 = true;
        }
        else
            Y2 = false;

        if (!Task2 && RoomGameObject.transform.eulerAngles.z >= BmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BlessThanZ)
        {
            Z2 = true;
        }
        else
            Z2 = false;

        // At least one of X2, Y2, Z2 in range; same behaviour as Bar1.
        if (!Task2 && X2 == true || Y2 == true || Z2 == true)
        {
            Bar2_1.enabled = true;
        }
        else
            Bar2_1.enabled = false;

        if (!Task2 && X2 == true && Y2 == true || Y2 == true && Z2 == true || X2 == true && Z2 == true)
        {
            Bar2_2.enabled = true;
        }
        else
            Bar2_2.enabled = false;

        // Same solve step as part 1. This frame's completion check at the end of Update already
        // sees Task2 as true.
        if (!Task2 && X2 == true && Y2 == true && Z2 == true)
        {
            Beep.Play();
            Task2 = true;
            PuzzleCount2.color = Color.white;
            BarGrp2.SetActive(false);
            Bar2_3.enabled = true;

            BookBefore.SetActive(false);
            BookAfter.SetActive(true);

            HintSystem.hintSystem.puzzleCount[1] = true;
        }
        else
            Bar2_3.enabled = false;


        // Part 3 uses the BarC and C windows and BarGrp3. Solving it swaps the plate pair and
        // marks hint slot 2.
        if (!Task3 && RoomGameObject.transform.eulerAngles.x >= BarCmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarClessThanX)
        {
            Bar3X = true;
        }
        else
            Bar3X = false;
        if (!Task3 && RoomGameObject.transform.eulerAngles.y >= BarCmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarClessThanY)
        {
            Bar3Y = true;
        }
        else
            Bar3Y = false;

        if (!Task3 && RoomGameObject.transform.eulerAngles.z >= BarCmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarClessThanZ)
        {
            Bar3Z = true;
        }
        else
            Bar3Z = false;

        if (!Task3 && Bar3X == true && Bar3Y == true && Bar3Z == true)
        {
            BarGrp3.SetActive(true);
        }
        else
            BarGrp3.SetActive(false);

        if (!Task3 && RoomGameObject.transform.eulerAngles.x >= CmoreThanX && RoomGameObject.transform.eulerAngles.x <= ClessThanX)
        {
            X3 = true;
        }
        else
            X3 = false;
        if (!Task3 && RoomGameObject.transform.eulerAngles.y >= CmoreThanY && RoomGameObject.transform.eulerAngles.y <= ClessThanY)
        {
            Y3 = true;
        }
        else
            Y3 = false;

        if (!Task3 && RoomGameObject.transform.eulerAngles.z >= CmoreThanZ && RoomGameObject.transform.eulerAngles.z <= ClessThanZ)
        {
            Z3 = true;
        }
        else
            Z3 = false;

        // At least one of X3, Y3, Z3 in range; all three flags are false after solving, so this
        // image then stays off.
        if (!Task3 && X3 == true || Y3 == true || Z3 == true)
        {
            Bar3_1.enabled = true;
        }
        else
            Bar3_1.enabled = false;

        if (!Task3 && X3 == true && Y3 == true || Y3 == true && Z3 == true || X3 == true && Z3 == true)
        {
            Bar3_2.enabled = true;
        }
        else
            Bar3_2.enabled = false;

        if (!Task3 && X3 == true && Y3 == true && Z3 == true)
        {
            Beep.Play();
            Task3 = true;
            PuzzleCount3.color = Color.white;
            BarGrp3.SetActive(false);
            Bar3_3.enabled = true;

            PlateBefore.SetActive(false);
            PlateAfter.SetActive(true);

            HintSystem.hintSystem.puzzleCount[2] = true;
        }
        else
            Bar3_3.enabled = false;

        // Part 4 uses the BarD and D windows and BarGrp4. Solving it swaps the cupboard pair and
        // marks hint slot 3.
        if (!Task4 && RoomGameObject.transform.eulerAngles.x >= BarDmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarDlessThanX)
        {
            Bar4X = true;
        }
        else
            Bar4X = false;
        if (!Task4 && RoomGameObject.transform.eulerAngles.y >= BarDmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarDlessThanY)
        {
            Bar4Y = true;
        }
        else
            Bar4Y = false;

        if (!Task4 && RoomGameObject.transform.eulerAngles.z >= BarDmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarDlessThanZ)
        {
            Bar4Z = true;
        }
        else
            Bar4Z = false;

        if (!Task4 && Bar4X == true && Bar4Y == true && Bar4Z == true)
        {
            BarGrp4.SetActive(true);
        }
        else
            BarGrp4.SetActive(false);

        if (!Task4 && RoomGameObject.transform.eulerAngles.x >= DmoreThanX && RoomGameObject.transform.eulerAngles.x <= DlessThanX)
        {
            X4 = true;
        }
        else
            X4 = false;
        if (!Task4 && RoomGameObject.transform.eulerAngles.y >= DmoreThanY && RoomGameObject.transform.eulerAngles.y <= DlessThanY)
        {
            Y4 = true;
        }
        else
            Y4 = false;

        if (!Task4 && RoomGameObject.transform.eulerAngles.z >= DmoreThanZ && RoomGameObject.transform.eulerAngles.z <= DlessThanZ)
        {
            Z4 = true;
        }
        else
            Z4 = false;

        if (!Task4 && X4 == true || Y4 == true || Z4 == true)
        {
            Bar4_1.enabled = true;
        }
        else
            Bar4_1.enabled = false;

        if (!Task4 && X4 == true && Y4 == true || Y4 == true && Z4 == true || X4 == true && Z4 == true)
        {
            Bar4_2.enabled = true;
        }
        else
            Bar4_2.enabled = false;

        // Unlike parts 1 to 3, this step does not hide the group. It disappears on the next frame,
        // when the Bar4 flags, computed under !Task4, all come out false and the group check hides
        // it.
        if (!Task4 && X4 == true && Y4 == true && Z4 == true)
        {
            Beep.Play();
            Task4 = true;
            PuzzleCount4.color = Color.white;
            Bar4_3.enabled = true;

            CupboardBefore.SetActive(false);
            CupboardAfter.SetActive(true);

            HintSystem.hintSystem.puzzleCount[3] = true;
        }
        else
            Bar4_3.enabled = false;

        // Part 5 uses the BarE and E windows and BarGrp5. Solving it swaps the lamp pair and marks
        // hint slot 4.
        if (!Task5 && RoomGameObject.transform.eulerAngles.x >= BarEmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarElessThanX)
        {
            Bar5X = true;
        }
        else
            Bar5X = false;
        if (!Task5 && RoomGameObject.transform.eulerAngles.y >= BarEmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarElessThanY)
        {
            Bar5Y = true;
        }
        else
            Bar5Y = false;

        if (!Task5 && RoomGameObject.transform.eulerAngles.z >= BarEmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarElessThanZ)
        {
            Bar5Z = true;
        }
        else
            Bar5Z = false;

        if (!Task5 && Bar5X == true && Bar5Y == true && Bar5Z == true)
        {
            BarGrp5.SetActive(true);
        }
        else
            BarGrp5.SetActive(false);

        if (!Task5 && RoomGameObject.transform.eulerAngles.x >= EmoreThanX && RoomGameObject.transform.eulerAngles.x <= ElessThanX)
        {
            X5 = true;
        }
        else
            X5 = false;
        if (!Task5 && RoomGameObject.transform.eulerAngles.y >= EmoreThanY && RoomGameObject.transform.eulerAngles.y <= ElessThanY)
        {
            Y5 = true;
        }
        else
            Y5 = false;

        if (!Task5 && RoomGameObject.transform.eulerAngles.z >= EmoreThanZ && RoomGameObject.transform.eulerAngles.z <= ElessThanZ)
        {
            Z5 = true;
        }
        else
            Z5 = false;

        if (!Task5 && X5 == true || Y5 == true || Z5 == true)
        {
            Bar5_1.enabled = true;
        }
        else
            Bar5_1.enabled = false;

        if (!Task5 && X5 == true && Y5 == true || Y5 == true && Z5 == true || X5 == true && Z5 == true)
        {
            Bar5_2.enabled = true;
        }
        else
            Bar5_2.enabled = false;

        // As with part 4, BarGrp5 stays visible during the solving frame and is hidden by the
        // group check one frame later.
        if (!Task5 && X5 == true && Y5 == true && Z5 == true)
        {
            Beep.Play();
            Task5 = true;
            PuzzleCount5.color = Color.white;
            Bar5_3.enabled = true;

            LampBefore.SetActive(false);
            LampAfter.SetActive(true);

            HintSystem.hintSystem.puzzleCount[4] = true;
        }
        else
            Bar5_3.enabled = false;

        // Part 6 uses the BarF and F windows and BarGrp6. Solving it swaps the steps pair and
        // marks hint slot 5.
        if (!Task6 && RoomGameObject.transform.eulerAngles.x >= BarFmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarFlessThanX)
        {
            Bar6X = true;
        }
        else
            Bar6X = false;
        if (!Task6 && RoomGameObject.transform.eulerAngles.y >= BarFmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarFlessThanY)
        {
            Bar6Y = true;
        }
        else
            Bar6Y = false;

        if (!Task6 && RoomGameObject.transform.eulerAngles.z >= BarFmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarFlessThanZ)
        {
            Bar6Z = true;
        }
        else
            Bar6Z = false;

        if (!Task6 && Bar6X == true && Bar6Y == true && Bar6Z == true)
        {
            BarGrp6.SetActive(true);
        }
        else
            BarGrp6.SetActive(false);

        if (!Task6 && RoomGameObject.transform.eulerAngles.x >= FmoreThanX && RoomGameObject.transform.eulerAngles.x <= FlessThanX)
        {
            X6 = true;
        }
        else
            X6 = false;
        if (!Task6 && RoomGameObject.transform.eulerAngles.y >= FmoreThanY && RoomGameObject.transform.eulerAngles.y <= FlessThanY)
        {
            Y6 = true;
        }
        else
            Y6 = false;

        if (!Task6 && RoomGameObject.transform.eulerAngles.z >= FmoreThanZ && RoomGameObject.transform.eulerAngles.z <= FlessThanZ)
        {
            Z6 = true;
        }
        else
            Z6 = false;

        if (!Task6 && X6 == true || Y6 == true || Z6 == true)
        {
            Bar6_1.enabled = true;
        }
        else
            Bar6_1.enabled = false;

        if (!Task6 && X6 == true && Y6 == true || Y6 == true && Z6 == true || X6 == true && Z6 == true)
        {
            Bar6_2.enabled = true;
        }
        else
            Bar6_2.enabled = false;

        // Also leaves BarGrp6 to be hidden by the next frame's group check.
        if (!Task6 && X6 == true && Y6 == true && Z6 == true)
        {
            Beep.Play();
            Task6 = true;
            PuzzleCount6.color = Color.white;
            Bar6_3.enabled = true;

            StepsBefore.SetActive(false);
            StepsAfter.SetActive(true);

            HintSystem.hintSystem.puzzleCount[5] = true;
        }
        else
            Bar6_3.enabled = false;

        // Part 7 uses the BarG and G windows and BarGrp7. Solving it swaps the curtain pair and
        // marks hint slot 6.
        if (!Task7 && RoomGameObject.transform.eulerAngles.x >= BarGmoreThanX && RoomGameObject.transform.eulerAngles.x <= BarGlessThanX)
        {
            Bar7X = true;
        }
        else
            Bar7X = false;
        if (!Task7 && RoomGameObject.transform.eulerAngles.y >= BarGmoreThanY && RoomGameObject.transform.eulerAngles.y <= BarGlessThanY)
        {
            Bar7Y = true;
        }
        else
            Bar7Y = false;

        if (!Task7 && RoomGameObject.transform.eulerAngles.z >= BarGmoreThanZ && RoomGameObject.transform.eulerAngles.z <= BarGlessThanZ)
        {
            Bar7Z = true;
        }
        else
            Bar7Z = false;

        if (!Task7 && Bar7X == true && Bar7Y == true && Bar7Z == true)
        {
            BarGrp7.SetActive(true);
        }
        else
            BarGrp7.SetActive(false);

        if (!Task7 && RoomGameObject.transform.eulerAngles.x >= GmoreThanX && RoomGameObject.transform.eulerAngles.x <= GlessThanX)
        {
            X7 = true;
        }
        else
            X7 = false;
        if (!Task7 && RoomGameObject.transform.eulerAngles.y >= GmoreThanY && RoomGameObject.transform.eulerAngles.y <= GlessThanY)
        {
            Y7 = true;
        }
        else
            Y7 = false;

        if (!Task7 && RoomGameObject.transform.eulerAngles.z >= GmoreThanZ && RoomGameObject.transform.eulerAngles.z <= GlessThanZ)
        {
            Z7 = true;
        }
        else
            Z7 = false;

        if (!Task7 && X7 == true || Y7 == true || Z7 == true)
        {
            Bar7_1.enabled = true;
        }
        else
            Bar7_1.enabled = false;

        if (!Task7 && X7 == true && Y7 == true || Y7 == true && Z7 == true || X7 == true && Z7 == true)
        {
            Bar7_2.enabled = true;
        }
        else
            Bar7_2.enabled = false;

        // The parts are independent, so they can be solved in any order. If their narrow windows
        // overlap, several can be solved in the same frame.
        if (!Task7 && X7 == true && Y7 == true && Z7 == true)
        {
            Beep.Play();
            Task7 = true;
            PuzzleCount7.color = Color.white;
            Bar7_3.enabled = true;

            CurtunBefore.SetActive(false);
            CurtunAfter.SetActive(true);

            HintSystem.hintSystem.puzzleCount[6] = true;
        }
        else
            Bar7_3.enabled = false;




        // Runs after all seven part blocks, so the frame that solves the last part also reaches
        // this step. No Task flag is ever reset, so this block runs again on every later frame,
        // setting Stop and calling GameFinish each time.
        if (Task1 == true && Task2 == true && Task3 == true && Task4 == true && Task5 == true && Task6 == true && Task7 == true)
        {
            // Looks up the RotateObject component on the room each time this runs and sets its
            // Stop field. The room must carry that component, or GetComponent returns null here.
            RoomGameObject.GetComponent<RotateObject>().Stop = true;
            PausePanel.Pause.GameFinish();
        }
    }
}
