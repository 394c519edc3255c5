/*
 * Runs the Python model twice, printing first the flag run's output, then the id run's output.
 */
using System;

namespace CybersportHackathonDota2WorkingWithPython
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Console.Write(Python.RunPythonWithExe(true));
            // Needs two integer arguments; fewer, or non-numeric ones, throw before the second
            // run.
            Console.Write(Python.RunPythonWithExe(int.Parse(args[0]), int.Parse(args[1])));
        }
    }
}
