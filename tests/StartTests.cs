/*
 * Runs Program.Main in-process with a redirected console and checks what it prints: two tests go
 * through the host path and the config file under BepInEx/config, and one goes through the anim
 * loop.
 */
using System;
using System.IO;
using Xunit;

public class StartTests
{
    static readonly string Config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BepInEx", "config", "_AssemblyLoader.cfg");

    static string Run(string input, params string[] args)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(input));
        Program.Main(args);
        return output.ToString();
    }

    [Fact]
    public void FirstStartWritesTheConfigAndTheNextFindsNoneListed()
    {
        File.Delete(Config);
        Assert.Equal("没有配置文件，创建新配置文件..." + Environment.NewLine, Run(""));
        Assert.Contains("配置文件中没有需要加载的程序集，结束", Run(""));
    }

    [Fact]
    public void EachListedNameLoadsAndOneThatFailsIsLoggedAndSkipped()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Config));
        // Expects the // line and the blank line to be skipped, leaving two names: stubs loads and
        // Nope fails.
        File.WriteAllText(Config, "//stubs\n\nstubs\nNope\n");
        string output = Run("");
        Assert.Contains("有2个程序集需要加载", output);
        Assert.DoesNotContain("加载stubs时出现错误", output);
        Assert.Contains("加载Nope时出现错误", output);
        Assert.EndsWith("加载完毕" + Environment.NewLine, output);
    }

    [Fact]
    public void AnimEventsSetsTheBoolToWhetherTheWatchedObjectIsActive()
    {
        string nl = Environment.NewLine;
        // The input on makes Door active and prints True; off gives False.
        Assert.Equal("Door = True" + nl + "Door = False" + nl, Run("on\noff\n", "anim", "Door"));
    }
}
