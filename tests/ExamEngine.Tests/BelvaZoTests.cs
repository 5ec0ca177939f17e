using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ExamEngine.CALDENIA.Tests
{
    /// <summary>
    /// BelvaZo Desktop as it starts here: WebView2 has no runtime on this machine.
    /// </summary>
    public class BelvaZoTests
    {
        private const string Address = "http://127.0.0.1:8765/exam";
        private readonly string _Home = Helpers.TempFolder();

        // A script that records its arguments in _Path + ".args".
        private static void WriteRecorder(string _Path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_Path));
            File.WriteAllText(_Path, "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"$0.args\"\n");
            Process.Start("chmod", "+x \"" + _Path + "\"").WaitForExit();
        }

        // Runs BelvaZo.exe with the address, in _Home as both HOME and working folder.
        private void RunBelvaZo()
        {
            ProcessStartInfo _Start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BelvaZo.exe") + "\" " + Address);
            _Start.UseShellExecute = false;
            _Start.WorkingDirectory = _Home;
            _Start.EnvironmentVariables["HOME"] = _Home;
            using (Process _BelvaZo = Process.Start(_Start))
                Assert.True(_BelvaZo.WaitForExit(60000));
        }

        [Fact]
        public void WithEdgeRegisteredTheAddressOpensInEdgeAppMode()
        {
            string _Edge = Path.Combine(_Home, "msedge");
            WriteRecorder(_Edge);
            string _Key = Path.Combine(_Home, ".mono/registry/CurrentUser/software/microsoft/windows/currentversion/app paths/msedge.exe");
            Directory.CreateDirectory(_Key);
            File.WriteAllText(Path.Combine(_Key, "values.xml"), "<values>\n<value name=\"\"\ntype=\"string\">" + _Edge + "</value>\n</values>");

            RunBelvaZo();

            Assert.Equal("--app=" + Address + "\n", File.ReadAllText(_Edge + ".args"));
        }

        [Fact]
        public void WithoutEdgeTheAddressIsShellExecuted()
        {
            // Mono shell-executes an address as a path; a script at that path stands for the browser.
            string _Browser = Path.Combine(_Home, "http:/127.0.0.1:8765/exam");
            WriteRecorder(_Browser);

            RunBelvaZo();

            Assert.True(File.Exists(_Browser + ".args"));
        }
    }
}
