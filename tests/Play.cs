using System;
using System.IO;
using System.Linq;
using Xunit;

// The engine stand-in is one static world, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the app through the example host and catches the lines it prints.</summary>
public abstract class Play
{
    readonly StringWriter output = new StringWriter();

    /// <summary>What the start printed.</summary>
    protected readonly string[] started;

    protected Play()
    {
        Console.SetOut(output);
        Host.Start();
        started = Lines();
    }

    protected static bool[] Flags => SingletonMonoBehaviour<FlagManager>.Instance.flags;

    /// <summary>Runs the commands as the start reads them and returns what they printed.</summary>
    protected string[] Run(params string[] commands)
    {
        foreach (string command in commands) Host.Run(command);
        return Lines();
    }

    /// <summary>Taps for a lock's dials from the first one on: digit d is d taps.</summary>
    protected static string[] Dial(string lockName, string digits, int firstButton = 1) =>
        digits.SelectMany((digit, i) => Enumerable.Repeat($"tap {lockName}.PushBotton{firstButton + i}", digit - '0')).ToArray();

    string[] Lines()
    {
        string[] lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        output.GetStringBuilder().Clear();
        return lines;
    }
}
