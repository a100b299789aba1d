/*
 * Checks the basic command loop: the stage loads at start, commands print their effects in order,
 * and a bad command prints one error line without stopping the rest.
 */
using System.Linq;
using Xunit;

public class StartTests : Play
{
    [Fact]
    public void StageLoadsAndTheCommandsPlay()
    {
        Assert.Contains("scene stage loaded", started);
        string[] lines = Run("tap No54box1Answer.PushBotton1", "flag 1", "wait 1");
        Assert.Equal(new[] { "sound 3", "No54box1Dial1 shows sprite 1", "Item1 shown" }, lines);
    }

    [Fact]
    public void BadCommandPrintsOneErrorLineAndTheRunGoesOn()
    {
        // Three of these commands are bad, and the last, valid one still runs.
        string[] lines = Run("jump", "tap No54box1Answer.Open", "tap Nothing.PushBotton1", "flag 1");
        Assert.Equal(3, lines.Count(line => line.StartsWith("error: ")));
        Assert.Equal("Item1 shown", lines.Last());
    }
}
