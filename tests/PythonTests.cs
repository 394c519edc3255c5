/*
 * xUnit tests that run the Python model through Python.RunPythonWithExe and compare the text it
 * returns.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace CybersportHackathonDota2WorkingWithPython
{
    public class PythonTests
    {
        public PythonTests()
        {
            // xUnit builds the class per test, so each test starts in the stub model directory.
            Directory.SetCurrentDirectory(Path.Combine(AppContext.BaseDirectory, "../../../../stubs/model"));
        }

        [Fact]
        public void RunsModelWithCalculateFlag()
        {
            Assert.Equal("calculate True\n", Python.RunPythonWithExe(true));
        }

        [Fact]
        public void RunsModelWithDireThenRadiantId()
        {
            Assert.Equal("dire 3 radiant 8\n", Python.RunPythonWithExe(3, 8));
        }

        [Fact]
        public void ReadsOutputLargerThanPipeBuffer()
        {
            string model = Directory.CreateTempSubdirectory().CreateSubdirectory("model").FullName;
            // Links the stub's venv2 beside the temporary model so the relative ../venv2 still
            // resolves.
            Directory.CreateSymbolicLink(model + "/../venv2", Path.GetFullPath("../venv2"));
            File.WriteAllText(model + "/run_model.py", "print('x' * 100000)");
            Directory.SetCurrentDirectory(model);
            Task<string> run = Task.Run(() => Python.RunPythonWithExe(true) + Python.RunPythonWithExe(3, 8));
            // A bounded wait makes a hanging read fail the test instead of blocking it.
            Assert.True(run.Wait(20000));
            // Each run prints 100000 characters plus a newline: 2 × 100001 = 200002.
            Assert.Equal(200002, run.Result.Length);
        }
    }
}
