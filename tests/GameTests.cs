/*
 * Each data row splits its text on spaces into tags and runs Program.Main on them, with the
 * console redirected to a StringWriter. The trimmed output, with animation and sound words
 * followed by the final health, score and time, must match the expected string exactly.
 */
using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class GameTests
{
    [TestMethod]
    [DataRow("Enemy Enemy Enemy Basketball", "sound sound Shoot sound sound Shoot sound sound Shoot sound Death=True health 0, score 30, time 1")]
    [DataRow("Buff_BOX Buff_BOX", "Fly sound Fly health 100, score 0, time 0")]
    public void PlayerJobs(string args, string expected)
    {
        StringWriter output = new();
        Console.SetOut(output);
        Program.Main(args.Split(' '));
        Assert.AreEqual(expected, output.ToString().Trim());
    }
}
