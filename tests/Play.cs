using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs the game's start (host/) in its own folder on a command script and keeps what it printed.</summary>
    public class Play
    {
        public readonly string Output;
        public readonly string Folder;

        /// <param name="prefs">Saved values, one "key\ttype value" a line (i, f or s), as the game writes them.</param>
        public Play(string commands, string prefs = null, string lang = "en_US.UTF-8")
        {
            Folder = Directory.CreateTempSubdirectory("archery").FullName;
            if (prefs != null) File.WriteAllText(Path.Combine(Folder, "playerprefs.txt"), prefs.Replace("; ", "\n"));
            var start = new ProcessStartInfo("dotnet", Path.ChangeExtension(typeof(Host.Program).Assembly.Location, ".dll"))
            {
                WorkingDirectory = Folder,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            start.Environment["LANG"] = lang;
            using var process = Process.Start(start);
            process.StandardInput.Write(commands.Replace("; ", "\n") + "\nquit\n");
            process.StandardInput.Close();
            Output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.DoesNotContain("exception", Output);
        }

        public string[] Lines => Output.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();

        /// <summary>The show lines for the object named, in the order printed.</summary>
        public List<string> Shown(string name) => Lines.Where(l => l.StartsWith(name + ": ")).ToList();

        public string Last(string name) => Shown(name).LastOrDefault() ?? "";

        public string Prefs => File.ReadAllText(Path.Combine(Folder, "playerprefs.txt"));
    }
}
