/*
 * Checks the console text of Debug calls by pointing Console.Out at a string writer while a batch
 * runs with printLog on or off. Info, warnings and Debug.Error should print only with printLog on,
 * while errors, exceptions, lines and rays should print even with it off.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// One class over two files, so that its tests, which share the console and printLog, never run
/// at once.
/// </summary>
public partial class DebugTests
{
    static string Capture(bool printLog, Action calls)
    {
        // A fixed "\n" keeps the expected strings the same on platforms whose default newline is
        // "\r\n".
        var output = new StringWriter { NewLine = "\n" };
        var console = Console.Out;
        Console.SetOut(output);
        Debug.printLog = printLog;
        try
        {
            calls();
        }
        finally
        {
            // This runs in finally, so a batch that throws still leaves the console restored and
            // printLog reset to true rather than to its earlier value.
            Console.SetOut(console);
            Debug.printLog = true;
        }
        return output.ToString();
    }

    static void InfoAndWarnings()
    {
        Debug.Log("a");
        Debug.Log("b", new UnityEngine.Object());
        Debug.LogFormat("c{0}", 1);
        Debug.LogWarning("d");
        Debug.LogWarning("e", new UnityEngine.Object());
        Debug.LogWarningFormat("f{0}", 2);
        Debug.Error();
    }

    [Fact]
    public void InfoWarningsAndErrorFollowPrintLog()
    {
        Assert.Equal("Log: a\nLog: b (UnityEngine.Object)\nLog: c1\nWarning: d\n"
            + "Warning: e (UnityEngine.Object)\nWarning: f2\nError: \n", Capture(true, InfoAndWarnings));
        Assert.Empty(Capture(false, InfoAndWarnings));
    }

    [Fact]
    public void ErrorsExceptionsAndLinesIgnorePrintLog()
    {
        var output = Capture(false, () =>
        {
            Debug.LogError("a");
            Debug.LogError("b", new UnityEngine.Object());
            Debug.LogErrorFormat("c{0}", 3);
            Debug.LogException(new Exception("d"));
            Debug.DrawLine(new Vector3(0, 0, 0), new Vector3(1, 2, 3), new Color(1, 0, 0, 1), 2, false);
            // No color is given here, and the expected text shows the default Color as (0, 0, 0,
            // 0); neither assert below adds a line.
            Debug.DrawRay(new Vector3(0, 0, 0), new Vector3(0, 1, 0), duration: 1, depthTest: false);
            Debug.Assert(false);
            Debug.Assert(false, "e");
        });
        // An exception that was never thrown has no stack trace, so its ToString is just
        // "System.Exception: d".
        Assert.Equal("Error: a\nError: b (UnityEngine.Object)\nError: c3\nException: System.Exception: d\n"
            + "DrawLine (0, 0, 0) (1, 2, 3) (1, 0, 0, 1) 2 False\nDrawRay (0, 0, 0) (0, 1, 0) (0, 0, 0, 0) 1 False\n", output);
    }
}
