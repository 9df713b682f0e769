using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace FrontEndV1_4.Tests
{
    public class StartTests
    {
        // The licence service's stand-in refuses every register, so the program must end by itself
        // right after the validation step.
        [Fact]
        public void TheProgramEndsAtTheLicenceRefusal()
        {
            string dir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src/bin/Release/net48"));
            Assert.True(File.Exists(Path.Combine(dir, "Validation.exe")));
            var info = new ProcessStartInfo("mono", "FrontEndV1_4.exe") { WorkingDirectory = dir, UseShellExecute = false };
            using (var p = Process.Start(info))
            {
                bool ended = p.WaitForExit(90000);
                if (!ended) p.Kill();
                Assert.True(ended);
            }
        }
    }
}
