/*
 * The test starts the built program as its own process in a temporary folder that holds one good
 * logo and one broken background. It passes only if the process is still running after eight
 * seconds; a crash fails it and shows the process's error output.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace TerrariaTexturePack.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void ProgramStartsTheGameWithThePackAndRunsOn()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            File.Copy(GameFixture.Data("6x2"), Path.Combine(dir, GameFixture.Pack + "Logo.png"));
            File.WriteAllText(Path.Combine(dir, GameFixture.Pack + "Background_1.png"), "not a png");
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Terraria_HD+.dll"))
            {
                WorkingDirectory = dir,
                RedirectStandardError = true
            };
            using (Process program = Process.Start(start))
            {
                bool exited = program.WaitForExit(8000);
                if (!exited)
                    program.Kill();
                Assert.False(exited, program.StandardError.ReadToEnd());
            }
        }
    }
}
