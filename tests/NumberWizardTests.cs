/*
 * Runs Program.Main on scripted console lines and checks the printed screens: Play returns one
 * string per screen, the theory checks the last one, and the fact checks how guesses move.
 */
using System;
using System.IO;
using Xunit;

public class NumberWizardTests
{
    static string[] Play(string lines)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(lines));
        Console.SetOut(output);
        Program.Main();
        // Every screen ends with the separator, so the split leaves an empty last piece, which
        // [..^1] drops.
        return output.ToString().Split("----\n")[..^1];
    }

    [Theory]
    [InlineData("", "1 and 1000.")]
    [InlineData("Space\nDownArrow", "RESTART")]
    [InlineData("Space\nStartGame\nUpArrow", "HIGHER guess is:\nMenu: False")]
    [InlineData("ToggleCredits\nToggleMenu", "Menu: False, Credits: True")]
    [InlineData("ToggleCredits\nToggleMenu\nToggleMenu", "Menu: True, Credits: False")]
    [InlineData("ExitGame\nToggleMenu", "Menu: True")]
    [InlineData("ToggleMusic", "Music paused: True")]
    [InlineData("ToggleMusic\nToggleMusic", "Music paused: False")]
    public void LastScreenShows(string lines, string text)
    {
        Assert.Contains(text, Play(lines)[^1]);
    }

    [Fact]
    public void GuessesStayInRangeLeft()
    {
        // Each screen begins with the guess text, taken as its first whitespace-separated token.
        int[] guesses = Array.ConvertAll(Play("UpArrow\nDownArrow"), screen => int.Parse(screen.Split()[0]));
        Assert.InRange(guesses[1], guesses[0] + 1, 1000);
        Assert.InRange(guesses[2], guesses[0] + 1, guesses[1]);
        Assert.StartsWith("1000\n", Play(new string('.', 999).Replace(".", "GuessHigher\n"))[^1]);
    }
}
