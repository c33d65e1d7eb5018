using System;
using System.IO;
using Xunit;

public class Tests
{
    static string[] Run(string events)
    {
        Console.SetIn(new StringReader(events));
        StringWriter output = new();
        Console.SetOut(output);
        // The entry point takes the argument array as its only parameter, and null stands in for
        // it here.
        typeof(BallController).Assembly.EntryPoint.Invoke(null, new object[] { null });
        // The final newline leaves an empty last element, so there is one more element than
        // printed lines.
        return output.ToString().Split('\n');
    }

    [Fact]
    public void StartServesWindowedAndBounces()
    {
        string[] lines = Run("collide Wall\ncollide Wall\ncollide Paddle 2\ncollide Paddle 1");
        Assert.Equal("velocity (4, 4) paddles (0, 0) (0, 0) score 0-0 fullScreen False", lines[0]);
        Assert.StartsWith("velocity (4, -4) ", lines[1]);
        Assert.StartsWith("velocity (4.2, 4.2) ", lines[2]);
        Assert.StartsWith("velocity (-4.4, ", lines[3]);
        Assert.StartsWith("velocity (4.6, ", lines[4]);
    }

    [Fact]
    public void GoalsScoreAndServeAgain()
    {
        string[] lines = Run("collide Wall\ntrigger Goal1\ntrigger Goal2\ntrigger Wall");
        Assert.StartsWith("velocity (-4, -4) paddles (0, 0) (0, 0) score 1-0 ", lines[2]);
        Assert.StartsWith("velocity (4, 4) paddles (0, 0) (0, 0) score 1-1 ", lines[3]);
        Assert.Contains("score 1-1 ", lines[4]);
    }

    [Fact]
    public void KeysMovePaddles()
    {
        string[] lines = Run("keys W UpArrow\nkeys S DownArrow\nkeys");
        Assert.Contains("(0, 1) (0, 1) ", lines[1]);
        Assert.Contains("(0, -1) (0, -1) ", lines[2]);
        Assert.Contains("(0, 0) (0, 0) ", lines[3]);
    }
}
