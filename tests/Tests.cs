/*
 * Runs the example's entry point with tilt arguments, captures its console output and checks the
 * printed camera angle and santa positions.
 */
using System;
using System.IO;
using Xunit;

// Runs the example, which joins the scripts as the engine does; one class, as Input is static.
public class Tests
{
    static string Run(params string[] tilts)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(CamController).Assembly.EntryPoint.Invoke(null, new object[] { tilts });
        // Trim drops the trailing newline, so the last element is the line printed after the final
        // tilt.
        return output.ToString().Trim().Split('\n')[^1];
    }

    [Fact]
    public void CameraFollowsTilt() => Assert.StartsWith("camera 0.600 ", Run("0.3"));

    [Fact]
    public void SantasSlideByDepth() => Assert.EndsWith(" santas -0.030 -0.060 -0.090", Run("0.3"));

    [Fact]
    public void SmallChangesAreIgnored() => Assert.Equal("camera 1.140 santas -0.057 -0.114 -0.171", Run("0.3", "0.34"));

    [Fact]
    public void TurnIsCappedAndTiltClamped() => Assert.Equal("camera 15.000 santas -0.050 -0.100 -0.150", Run("9"));

    /// <summary>
    /// Two tilts of -0.5 are expected to turn the camera below zero, shown wrapped into 0..360.
    /// </summary>
    [Fact]
    public void CameraWrapsBelowZero() => Assert.StartsWith("camera 358.100 ", Run("-0.5", "-0.5"));
}
