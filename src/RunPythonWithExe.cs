/*
 * Runs a Python script as a child process using an interpreter at a relative virtual-environment
 * path, passing either a boolean flag or two integer IDs as arguments, and returns the script's
 * standard output. Both overloads read stdout and stderr at the same time before disposing the
 * process.
 */
using System.Diagnostics;
using System.Threading.Tasks;

namespace CybersportHackathonDota2WorkingWithPython
{ 
    public static class Python 
    {
        public static string RunPythonWithExe(bool calculate)
        {

            ProcessStartInfo start = new ProcessStartInfo();

            // The relative paths resolve against the current working directory.
            start.FileName = "../venv2/Scripts/python.exe";
            string script = "../model/run_model.py";

            // A bool formats as True or False, so true gives "../model/run_model.py True".
            start.Arguments = string.Format("{0} {1}", script , calculate);
            start.UseShellExecute = false;
            start.CreateNoWindow = true;                // not diplay a windows
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            string errors, result;
            using (Process process = Process.Start(start))
            {
                // stderr drains on another task while stdout is read here, so a full stderr pipe
                // cannot block the child.
                Task readErrors = Task.Run(() =>
                {
                    errors = process.StandardError.ReadToEnd();
                });
                result = process.StandardOutput.ReadToEnd();
                // Waiting finishes the stderr read before the process is disposed.
                readErrors.Wait();
            }
            return result;

        }

        public static string RunPythonWithExe(int dire_Id, int radiant_id)
         {

            ProcessStartInfo start = new ProcessStartInfo();

            start.FileName = "../venv2/Scripts/python.exe";
            string script = "../model/run_model.py";

            // The dire ID comes first, so 5 and 7 give "../model/run_model.py 5 7".
            start.Arguments = string.Format("{0} {1} {2}", script, dire_Id, radiant_id);
            start.UseShellExecute = false;
            start.CreateNoWindow = true;                // not diplay a windows
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            string errors = "";
            string result = "";
            using (Process process = Process.Start(start))
            {
                Task readErrors = Task.Run(() =>
                {
                    errors = process.StandardError.ReadToEnd();
                });
                result = process.StandardOutput.ReadToEnd();
                readErrors.Wait();
            }
            
            return result;

        }


    }
}
