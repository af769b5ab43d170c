/*
 * Starts the built StudentMarks.dll under dotnet as a child process with its standard input and
 * output redirected. It then compares the whole output with the expected listing and requires exit
 * code 0: the marks in entry order, 62 asterisks, the students from highest mark down, and the
 * pause prompt.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

public class ListingTest {
    [Fact]
    public async Task PrintsMarksThenStudentsRankedByMarkAndEndsAfterOneKey() {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "StudentMarks.dll")) {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var program = Process.Start(start);
        // With input redirected, the pause reads one character rather than a key, so this "x" is
        // what lets the program end, and closing the stream keeps that read from waiting.
        program.StandardInput.Write("x");
        program.StandardInput.Close();
        // Both waits are bounded at 30 seconds, so a program that hangs fails the test instead of
        // stalling it.
        string output = await program.StandardOutput.ReadToEndAsync().WaitAsync(TimeSpan.FromSeconds(30));
        Assert.True(program.WaitForExit(30000));
        Assert.Equal(0, program.ExitCode);
        Assert.Equal(string.Join("\n",
            "78", "69", "57", "89", "63", "68",
            new string('*', 62),
            "Dana 35 years old", "Mark : 89", "",
            "Alex 30 years old", "Mark : 78", "",
            "Brook 23 years old", "Mark : 69", "",
            "Frankie 21 years old", "Mark : 68", "",
            "Ellis 36 years old", "Mark : 63", "",
            "Casey 32 years old", "Mark : 57", "",
            "Press any key to continue...", ""), output);
    }
}
