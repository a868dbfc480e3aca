/*
 * Each test loads a room with Scenes.Load, which also resets the engine's static state, then turns
 * it with TurnTo and reads what the player would see straight from the script's public fields by
 * reflection. Puzzle k has its target at X = Y = 40·k, so one held frame lands on any chosen pair
 * of angles. Z never moves from 0, so it always sits inside both windows.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The rooms as the example loads them: puzzle k has its target at X = Y = 40·k, its solve window
// ±5 and its near window ±20 about it, and Z in both from 0.
public class RoomTests {
    public static TheoryData<string> Rooms => new TheoryData<string> { "Room_3", "Room_4", "Room_5", "Room_6", "Room_7", "Room_8" };

    /// <summary>
    /// This is null when the room has no field of that name.
    /// </summary>
    static T Get<T>(MonoBehaviour room, string field) => (T)room.GetType().GetField(field)?.GetValue(room);

    /// <summary>
    /// Strips "Before" (6 characters), so "BirdBefore" gives "Bird". The tests take the k-th name
    /// as puzzle k.
    /// </summary>
    static string[] Props(MonoBehaviour room) =>
        room.GetType().GetFields().Where(f => f.Name.EndsWith("Before")).Select(f => f.Name[..^6]).ToArray();

    static bool Shown(MonoBehaviour room, string field) => Get<GameObject>(room, field).activeSelf;

    static bool Lit(MonoBehaviour room, string field) => Get<Image>(room, field).enabled;

    /// <summary>
    /// This is 0 for a room with no Beep field.
    /// </summary>
    static int Beeps(MonoBehaviour room) => Get<AudioSource>(room, "Beep")?.playCount ?? 0;

    /// <summary>
    /// RotateObject turns X by Mouse Y and Y by Mouse X, so the axes are crossed here. From (10,
    /// 30), TurnTo(40, 40) sends Frame(10, 30, true). RotateObject's object is added before the
    /// room script, so the room sees the new angles in the same frame.
    /// </summary>
    static void TurnTo(MonoBehaviour room, float x, float y) {
        var angles = Scenes.RoomOf(room).eulerAngles;
        Scenes.Frame(y - angles.y, x - angles.x, true);
    }

    // Puzzle 1's bar group and bars are BarGrp, Bar1 … Bar3; puzzle k's are BarGrpk, Bark_1 … Bark_3.
    static string Group(int k) => k == 1 ? "BarGrp" : "BarGrp" + k;
    static string Bar(int k, int i) => k == 1 ? "Bar" + i : $"Bar{k}_{i}";

    [Theory]
    [MemberData(nameof(Rooms))]
    public void DraggingToEachTargetInTurnSolvesTheRoomAndFinishesIt(string name) {
        var room = Scenes.Load(name);
        var props = Props(room);
        // Room_4 never beeps and never sets a hint slot.
        var hints = name != "Room_4";
        for (var k = 1; k <= props.Length; k++) {
            Assert.False(PausePanel.Pause.FinishPanel.activeSelf);
            // Past the solve window's upper bounds, inside the near window.
            TurnTo(room, 40 * k + 10, 40 * k + 10);
            Assert.NotEqual(Color.white, Get<Image>(room, "PuzzleCount" + k).color);
            // This is the exact target, inside the solve window on all three axes.
            TurnTo(room, 40 * k, 40 * k);
            Assert.Equal(Color.white, Get<Image>(room, "PuzzleCount" + k).color);
            Assert.False(Shown(room, props[k - 1] + "Before"));
            Assert.True(Shown(room, props[k - 1] + "After"));
            Assert.Equal(hints ? k : 0, Beeps(room));
            // After puzzle k, exactly slots 0 … k − 1 are set.
            Assert.Equal(props.Select((_, i) => hints && i < k), HintSystem.hintSystem.puzzleCount);
        }
        Assert.True(Scenes.RoomOf(room).GetComponent<RotateObject>().Stop);
        Assert.True(PausePanel.Pause.FinishPanel.activeSelf);
    }

    [Fact]
    public void DraggingTurnsTheRoomOnlyWhileTheButtonIsHeldAndNotOnceItIsFinished() {
        var room = Scenes.Load("Room_4");
        // A horizontal drag of 30 turns Y by 30, and a vertical drag of 10 turns X by 10.
        Scenes.Frame(30, 10, true);
        Assert.Equal(new Vector3(10, 30, 0), Scenes.RoomOf(room).eulerAngles);
        // With the button up, the same drag changes nothing.
        Scenes.Frame(30, 10, false);
        Assert.Equal(new Vector3(10, 30, 0), Scenes.RoomOf(room).eulerAngles);
        TurnTo(room, 40, 40);
        // Room_4 has two puzzles, at 40 and 80, so this solves it and sets Stop.
        TurnTo(room, 80, 80);
        Assert.True(PausePanel.Pause.FinishPanel.activeSelf);
        Scenes.Frame(30, 10, true);
        Assert.Equal(new Vector3(80, 80, 0), Scenes.RoomOf(room).eulerAngles);
    }

    [Theory]
    [MemberData(nameof(Rooms))]
    public void NearWindowsShowTheBarGroupAndEachSolveAxisFillsABar(string name) {
        var room = Scenes.Load(name);
        for (var k = 1; k <= Props(room).Length; k++) {
            // Room_4's second puzzle reacts only after its first is solved.
            if (name == "Room_4" && k == 2) TurnTo(room, 40, 40);
            var target = 40 * k;
            // Near on all three axes; in the solve window on Z alone.
            TurnTo(room, target + 15, target + 15);
            Assert.True(Shown(room, Group(k)));
            Assert.Equal(new[] { true, false, false }, new[] { 1, 2, 3 }.Select(i => Lit(room, Bar(k, i))));
            // In the solve window on X and Z.
            TurnTo(room, target, target + 15);
            Assert.True(Shown(room, Group(k)));
            Assert.Equal(new[] { true, true, false }, new[] { 1, 2, 3 }.Select(i => Lit(room, Bar(k, i))));
            Assert.NotEqual(Color.white, Get<Image>(room, "PuzzleCount" + k).color);
            // Out of the near window on X.
            TurnTo(room, target + 25, target);
            Assert.False(Shown(room, Group(k)));
        }
    }

    [Theory]
    [MemberData(nameof(Rooms))]
    public void ASolvedPuzzleStaysSolvedAndDoesNotBeepAgain(string name) {
        var room = Scenes.Load(name);
        var props = Props(room);
        // Every puzzle but the last is solved, so the finish panel stays hidden.
        var solved = props.Length - 1;
        for (var k = 1; k <= solved; k++) TurnTo(room, 40 * k, 40 * k);
        var beeps = Beeps(room);
        for (var k = 1; k <= solved; k++) {
            TurnTo(room, 0, 0);
            TurnTo(room, 40 * k, 40 * k);
            // On coming back to a solved target, bar 3 stays out.
            Assert.False(Lit(room, Bar(k, 3)));
            Assert.Equal(Color.white, Get<Image>(room, "PuzzleCount" + k).color);
            Assert.False(Shown(room, props[k - 1] + "Before"));
            Assert.True(Shown(room, props[k - 1] + "After"));
        }
        // There is one beep per solve, and none for Room_4.
        Assert.Equal(name == "Room_4" ? 0 : solved, beeps);
        Assert.Equal(beeps, Beeps(room));
        Assert.False(PausePanel.Pause.FinishPanel.activeSelf);
    }

    [Fact]
    public void Room4SecondPuzzleCannotBeSolvedBeforeTheFirst() {
        var room = Scenes.Load("Room_4");
        // This is the second target, reached while the first puzzle is still unsolved.
        TurnTo(room, 80, 80);
        Assert.False(Shown(room, "BirdAfter"));
        Assert.NotEqual(Color.white, Get<Image>(room, "PuzzleCount2").color);
        Assert.Equal(new[] { false, false, false }, new[] { 1, 2, 3 }.Select(i => Lit(room, Bar(2, i))));
        Assert.False(PausePanel.Pause.FinishPanel.activeSelf);
        TurnTo(room, 40, 40);
        TurnTo(room, 80, 80);
        Assert.True(Shown(room, "BirdAfter"));
        Assert.True(PausePanel.Pause.FinishPanel.activeSelf);
    }
}
