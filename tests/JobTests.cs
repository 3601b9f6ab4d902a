// The jobs of shared/jobs.md, played through the scenes as example/ wires them, read from what the
// UnityEngine stand-in prints.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Start leaves the title for Chapter1Scene, and the sixth Next loads Chapter1-2Scene, so these
    /// seven clicks end there.
    /// </summary>
    static readonly string[] ToChapter1_2 = new[] { "Start" }.Concat(Enumerable.Repeat("Next", 6)).ToArray();
    /// <summary>
    /// Sixteen more Nexts run through Chapter1-2's dialogue, and the last one loads
    /// Chapter1-3Scene: 23 commands in all.
    /// </summary>
    static readonly string[] ToChapter1_3 = ToChapter1_2.Concat(Enumerable.Repeat("Next", 16)).ToArray();

    readonly StringWriter output = new StringWriter();
    readonly Player player;

    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets a fresh Player, whose
    /// TitleScene load clears the static SceneManager.objects. Output is redirected first.
    /// </summary>
    public JobTests()
    {
        Console.SetOut(output);
        player = new Player();
    }

    // Runs the commands and returns the lines printed meanwhile.
    string[] Run(params string[] commands)
    {
        // Emptying the writer makes each call return only the lines its own commands printed.
        output.GetStringBuilder().Clear();
        foreach (var command in commands)
        {
            player.Command(command);
        }
        // RemoveEmptyEntries drops the piece after the final newline, and silent commands give the
        // empty array that Assert.Empty expects.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void TitleStartLoadsChapter1AndOtherWordsClickNothing()
    {
        // The title wires only Start and Exit, so Next falls to Command's no-button message.
        Assert.Equal(new[] { "TitleScene has no button Next" }, Run("Next"));
        Assert.Equal(new[] { "LoadScene Chapter1Scene", "Chapter1Scene: Next, Exit" }, Run("Start"));
    }

    /// <summary>
    /// 0 clicks stays on the title, 1 reaches Chapter1Scene, 7 Chapter1-2Scene and 23
    /// Chapter1-3Scene; Exit then prints only Quit, and its quitting event sets player.quit.
    /// </summary>
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(7)]
    [InlineData(23)]
    public void ExitQuitsInEveryScene(int clicks)
    {
        Run(ToChapter1_3.Take(clicks).ToArray());
        Assert.Equal(new[] { "Quit" }, Run("Exit"));
        Assert.True(player.quit);
    }

    [Fact]
    public void Chapter1DialogueStepsOneAClick()
    {
        Run("Start");
        Assert.Equal(new[]
        {
            "Stop Screen", "SetTrigger Serif C1S2Trigger", "Play Hosyokuzyu_se",
            "Stop Hosyokuzyu_se", "SetTrigger Screen C1C2Trigger", "SetTrigger Serif C1S3Trigger", "Play Hosyokuzyu_se",
            "Stop Hosyokuzyu_se", "SetTrigger Serif C1S4Trigger", "Play Hosyokuzyu_se",
            "Stop Hosyokuzyu_se", "SetTrigger Serif C1S5Trigger", "SetTrigger Screen C1C3Trigger", "Play c1c5_se",
            "Stop c1c5_se", "SetTrigger Serif C1S6Trigger", "Play c1s6_se",
            "Stop c1s6_se", "LoadScene Chapter1-2Scene", "Chapter1-2Scene: Next, Exit",
        }, Run(Enumerable.Repeat("Next", 6).ToArray()));
    }

    [Fact]
    public void Chapter1_2TimedCues()
    {
        Run(ToChapter1_2);
        // Frames 1 to 100 print nothing, and frame 101 brings the first clones; the same gap comes
        // before the C1_2S5 clone after four clicks, and the C1_2S12 swap ends the 221 frames.
        Assert.Empty(Run("wait 100"));
        Assert.Equal(new[] { "Instantiate MessageWindowPrefab(Clone)", "Instantiate C1_2S1Prefab(Clone)", "Play C1_2S1_se" },
            Run("wait 1"));
        Run("Next", "Next", "Next", "Next", "wait 100");
        Assert.Equal(new[] { "Instantiate MessageWindowPrefab(Clone)", "Instantiate C1_2S5Prefab(Clone)", "Play C1_2S5_se" },
            Run("wait 1"));
        Run(Enumerable.Repeat("Next", 6).ToArray());
        var voices = Run("wait 221");
        Assert.Equal(new[] { "peron", "s_n2", "peron", "s_n2", "peron", "s_n2", "peron", "s_n3", "C1_2S12" }
            .Select(sound => $"Play {sound}_se"), voices.Where(l => l.StartsWith("Play ")));
        Assert.Equal(new[] { "Destroy C1_2S11Prefab(Clone)", "Instantiate C1_2S12Prefab(Clone)", "Play C1_2S12_se" },
            voices.TakeLast(3));
        Run("Next", "Next", "Next", "Next", "wait 480");
        // After four more clicks and 480 frames, the next frame fires the C6 trigger with
        // peron_se, and s_an1_se follows within ten frames.
        Assert.Equal(new[] { "SetTrigger Screen C1_2C6Trigger", "Play peron_se" }, Run("wait 1"));
        Assert.Equal(new[] { "Play s_an1_se" }, Run("wait 10"));
    }

    [Fact]
    public void Chapter1_2DialogueSwapsStageByStage()
    {
        // The 101 frames let the opening clones appear before any click. C1_2S1, C1_2S5 and
        // C1_2S12 are not in the expected list: in Chapter1_2TimedCues they came only after waits.
        // Range(7, 9) gives 7 to 15.
        Run(ToChapter1_2.Append("wait 101").ToArray());
        var lines = Run(Enumerable.Repeat("Next", 16).ToArray());
        Assert.Equal(
            new[] { "MessageWindowPrefab", "C1_2S2Prefab", "C1_2S3Prefab", "C1_2S4Prefab", "MessageWindowPrefab", "C1_2S6Prefab" }
                .Concat(Enumerable.Range(7, 9).Where(n => n != 12).Select(n => $"C1_2S{n}Prefab")).Append("BlackOutScreenPrefab")
                .Select(name => $"Instantiate {name}(Clone)"),
            lines.Where(l => l.StartsWith("Instantiate")));
        Assert.Equal(
            new[] { "C1_2C2Trigger", "C1_2C3Trigger", "C1_2C3_2Trigger", "C1_2C4Trigger", "C1_2C5Trigger", "C1_2C6Trigger" }
                .Select(trigger => "SetTrigger Screen " + trigger),
            lines.Where(l => l.StartsWith("SetTrigger")));
        Assert.Equal(new[] { "LoadScene Chapter1-3Scene", "Chapter1-3Scene: Next, Exit" }, lines.TakeLast(2));
    }

    [Fact]
    public void Chapter1_3SoundLoopRepeatsEvery260Frames()
    {
        Run(ToChapter1_3);
        // Frames 1 and 2 are silent, and frame 3 plays both sounds; Peron2_se is the last line of
        // frames 4 to 260, and both play again within frames 261 to 263.
        Assert.Empty(Run("wait 2"));
        Assert.Equal(new[] { "Play Peron2_se", "Play s_an12_se" }, Run("wait 1"));
        Assert.Equal("Play Peron2_se", Run("wait 257").Last());
        Assert.Equal(new[] { "Play Peron2_se", "Play s_an12_se" }, Run("wait 3"));
    }

    [Fact]
    public void Chapter1_3NextFadesThenReturnsToTitle()
    {
        Run(ToChapter1_3);
        // The first Next only clones the blackout; the second loads TitleScene.
        Assert.Equal(new[] { "Instantiate BlackOutScreenPrefab(Clone)" }, Run("Next"));
        Assert.Equal(new[] { "LoadScene TitleScene", "TitleScene: Start, Exit" }, Run("Next"));
    }

    [Fact]
    public void Chapter1_3CuesStopAfterTheFirstClick()
    {
        Run(ToChapter1_3.Append("Next").ToArray());
        // After that click, 300 frames pass with nothing printed.
        Assert.Empty(Run("wait 300"));
    }

    [Theory]
    [InlineData("wait 1")]
    [InlineData("wait 221")]
    public void Chapter1_2EleventhClickLeavesNeitherText11Nor12(string wait)
    {
        // Find searches only SceneManager.objects, which Destroy removes an object from, so null
        // means the clone is gone or was never made.
        Run(ToChapter1_2.Concat(Enumerable.Repeat("Next", 10)).Append(wait).Append("Next").ToArray());
        Assert.Null(GameObject.Find("C1_2S11Prefab(Clone)"));
        Assert.Null(GameObject.Find("C1_2S12Prefab(Clone)"));
    }
}
