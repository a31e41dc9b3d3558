/*
 * With ENABLE_G_LOG undefined and printLog on, expects the info and warning calls and Debug.Error
 * to print nothing and to evaluate no argument.
 */
#undef ENABLE_G_LOG
using UnityEngine;
using Xunit;

public partial class DebugTests
{
    [Fact]
    public void InfoWarningsAndErrorAreCompiledOutWithoutEnableGLog()
    {
        var evaluated = 0;
        var output = Capture(true, () =>
        {
            Debug.Log(++evaluated);
            Debug.Log(++evaluated, null);
            Debug.LogFormat("", ++evaluated);
            Debug.LogWarning(++evaluated);
            Debug.LogWarning(++evaluated, null);
            Debug.LogWarningFormat("", ++evaluated);
            Debug.Error();
        });
        Assert.Empty(output);
        // Each argument bumps the counter, so zero means none of them ran.
        Assert.Equal(0, evaluated);
    }
}
