// Stand-in for the handset programs that the case screens start (the case-files program and
// DocumentQuality, the camera): it prints the name it was started as and its arguments, and exits.
// Where HANDSET_STANDIN_LOG names a file, the line is appended to that file instead.
using System;
using System.IO;
using System.Reflection;

static class HandsetProgram
{
    static void Main(string[] args)
    {
        string line = Assembly.GetEntryAssembly().Location + " " + string.Join(" ", args);
        string log = Environment.GetEnvironmentVariable("HANDSET_STANDIN_LOG");
        if (string.IsNullOrEmpty(log))
            Console.WriteLine(line);
        else
            File.AppendAllText(log, line + Environment.NewLine);
    }
}
