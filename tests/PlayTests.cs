/*
 * Drives Play.Run with lines of keys and tags and checks the fields printed for each frame: text
 * in fields 0 to 2, ball velocity in 3, wall facing in 4, first pickup facing in 5 and first
 * negative cube position in 6. Each test gets a fresh scene, because Run builds one per call.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class PlayTests
{
    // the lines that a run of the game prints, split into fields
    static string[][] Frames(params string[] lines)
    {
        StringWriter output = new StringWriter();
        Play.Run(new StringReader(string.Join("\n", lines) + "\n"), output);
        // Splitting on '\n' and dropping empty entries leaves one entry per printed frame, and
        // each entry is then split on its " | " separators into seven fields.
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(line => line.Split(" | ")).ToArray();
    }

    static float Length(string vector) => MathF.Sqrt(vector.Trim('(', ')').Split(", ").Select(float.Parse).Sum(f => f * f));

    [Fact]
    public void ArrowKeysPushTheBall() => Assert.Equal("(0.20, 0.00, 0.20)", Frames("right up")[0][3]);

    [Fact]
    public void EscapeQuitsAfterItsFrame() => Assert.Single(Frames("escape", "up"));

    [Fact]
    public void TwelveYellowCubesWinAndALaterNegativeCubeLowersTheScore()
    {
        string[][] frames = Frames(Enumerable.Repeat("pickup", 12).Append("pickupnegative").ToArray());
        Assert.Equal("", frames[10][2]);
        Assert.Equal(new[] { "Score: 12", "Yellow Cube Count: 12", "You Finished with a score of: 12" }, frames[11][..3]);
        Assert.Equal("You Finished with a score of: 11", frames[12][2]);
    }

    [Fact]
    public void NegativeCubeFirstGoesBelowZeroAndOtherTagsChangeNothing()
    {
        string[][] frames = Frames("pickupnegative", "wall");
        Assert.Equal(new[] { "Score: -1", "Yellow Cube Count: 0", "" }, frames[0][..3]);
        Assert.Equal(frames[0][..3], frames[1][..3]);
    }

    [Fact]
    public void WallAndPickupsTurnAndNegativeCubesCircle()
    {
        // Null lines join as empty lines, so this runs 450 frames with no keys held; frames[89] is
        // the 90th frame, 1.8 s of time at 0.02 s each.
        string[][] frames = Frames(new string[450]);
        Assert.Equal("(-1.00, 0.00, 0.00)", frames[89][4]);
        Assert.Equal("(0.70, 0.62, 0.35)", frames[449][5]);
        Assert.Equal(5.73f, Length(frames[224][6]), 0.02f);
        Assert.True(Length(frames[449][6]) < 0.05f);
    }
}
