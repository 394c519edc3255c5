using System;
using System.IO;
using Xunit;

namespace CybersportHackathonDota2WorkingWithPython
{
    public class PythonTests
    {
        public PythonTests()
        {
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
    }
}
