/*
 * Sets each lock's dials through host taps, presses its answer button and checks the sound and the
 * PanelRooms move that follow. Sound 4 is AudioManager.KIND.SE.OPEN and sound 5 is KIND.SE.ERROR.
 * The last tests check that items and icons follow the progress flags.
 */
using System.Linq;
using Xunit;

public class LockTests : Play
{
    [Theory]
    [InlineData("No54box1Answer", "514", 105, "sound 4", -20000)]
    [InlineData("No54box5Answer", "91647", 118, "sound 4", -227500)]
    [InlineData("No54box6Answer", "3852", 120, "sound 4", -237500)]
    public void LockOpensOnItsCodeWithItsFlag(string lockName, string code, int flag, string sound, int x)
    {
        // Setting the flag directly runs no frame, so nothing is printed before the dialing
        // starts.
        Flags[flag] = true;
        string[] lines = Run(Dial(lockName, code).Append($"tap {lockName}.AnswerButton").ToArray());
        // For these locks the sound comes before the move; box 3 prints them the other way round.
        Assert.Equal(new[] { sound, $"PanelRooms moved to ({x}, 0, 0)" }, lines.TakeLast(2));
    }

    [Fact]
    public void RightCodeWithoutItsFlagFails()
    {
        string[] lines = Run(Dial("No54box1Answer", "514").Append("tap No54box1Answer.AnswerButton").ToArray());
        // Without flag 105, the right code still ends with the error sound.
        Assert.Equal("sound 5", lines.Last());
        Assert.DoesNotContain(lines, line => line.StartsWith("PanelRooms"));
    }

    [Fact]
    public void Box4OpensAndSetsFlag118()
    {
        Flags[83] = true;
        string[] lines = Run(Dial("No54box4Answer", "119274").Append("tap No54box4Answer.AnswerButton").ToArray());
        Assert.Equal(new[] { "sound 21", "PanelRooms moved to (-157500, 0, 0)" }, lines.TakeLast(2));
        Assert.True(Flags[118]);
    }

    [Fact]
    public void Box2OpensOnceOnItsTwoCodes()
    {
        // The two codes have 4 and 8 digits, together the 12 dials that Scenes gives this lock.
        string[] code = Dial("No54box2Answer", "7065").Concat(Dial("No54box2Answer", "88643587", 5)).ToArray();
        Assert.Equal("sound 6", Run(code.Append("tap No54box2Answer.AnswerButton").ToArray()).Last());
        Assert.True(Flags[110] && Flags[111]);
        Assert.Equal(new[] { "sound 36" }, Run("tap No54box2Answer.AnswerButton"));
    }

    [Fact]
    public void Box3OpensOnlyWithBothFlags()
    {
        Flags[115] = true;
        Assert.Equal(new[] { "sound 5" }, Run("tap No54box3Answer.AnswerBotton"));
        Flags[116] = true;
        Assert.Equal(new[] { "PanelRooms moved to (-135000, 0, 0)", "sound 4" }, Run("tap No54box3Answer.AnswerBotton"));
    }

    [Fact]
    public void DialsWrapAfterTheirLastDigit()
    {
        // A dial at 9 steps to 0 on box 1, which has 10 sprites, but to 10 on box 2, which has 20.
        Assert.Equal("No54box1Dial1 shows sprite 0", Run(Dial("No54box1Answer", "9").Append("tap No54box1Answer.PushBotton1").ToArray()).Last());
        Assert.Equal("No54box2Dial5 shows sprite 10", Run(Dial("No54box2Answer", "9", 5).Append("tap No54box2Answer.PushBotton5").ToArray()).Last());
    }

    [Fact]
    public void ItemShowsWhileItsFlagIsSetAndItsSecondFlagIsNot()
    {
        foreach (int n in Enumerable.Range(1, 10))
        {
            // Each flag command prints one line: for example, flag 3 shows Item3 and flag 23 hides
            // it.
            Assert.Equal(new[] { $"Item{n} shown" }, Run($"flag {n}"));
            Assert.Equal(new[] { $"Item{n} hidden" }, Run($"flag {n + 20}"));
        }
    }

    [Fact]
    public void IconHidesForGoodOnceItsFlagIsSet()
    {
        string[] lines = Run("flag 79", "flag 80", "flag 82", "flag 87", "flag 91");
        Assert.Equal(new[] { "Icon1_1 hidden", "Icon1_2 hidden", "Icon2_1 hidden", "Icon6_1 hidden", "Icon9_1 hidden" }, lines);
        Flags[79] = false;
        // wait 0.1 runs 5 frames; clearing flag 79 again does not bring Icon1_1 back.
        Assert.Empty(Run("wait 0.1"));
    }
}
