// Stand-in for cmd.exe, the Windows command interpreter: runs no command of this machine (no net, sc, dism, taskkill,
// iisreset, start...); logs each one to the file named by CMD_STANDIN_LOG, else cmd.log beside itself, and answers as cmd
// does for a command that is not there. Only its built-ins cd and exit act.
using System;
using System.IO;

namespace Cmd
{
    static class Program
    {
        static readonly string LogFile = Path.GetFullPath(Environment.GetEnvironmentVariable("CMD_STANDIN_LOG") ?? Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "cmd.log"));
        static int _errorLevel;

        /// <summary>"cmd /c line" runs one line; otherwise lines are read from standard input until "exit" or its end.</summary>
        static int Main(string[] args)
        {
            if (args.Length > 0 && args[0].ToLower() == "/c")
            {
                Line(string.Join(" ", args, 1, args.Length - 1));
                return _errorLevel;
            }
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                if (Line(line)) break;
            }
            return _errorLevel;
        }

        /// <summary>Runs the commands of one line joined by &amp; (or &amp;&amp;: only after success); true when one was exit.</summary>
        static bool Line(string line)
        {
            string[] parts = line.Split('&');
            for (int i = 0; i < parts.Length; i++)
            {
                if (parts[i].Trim() == "")
                {
                    if (i + 1 < parts.Length && _errorLevel != 0) i++;  // "a && b": b is skipped when a failed
                    continue;
                }
                if (Command(parts[i].Trim())) return true;
            }
            return false;
        }

        static bool Command(string command)
        {
            string word = command.Split(' ')[0], name = word.ToLower();
            string rest = command.Substring(word.Length).Trim();
            if (name == "exit")
            {
                int code;
                if (rest.ToLower().StartsWith("/b")) rest = rest.Substring(2).Trim();
                if (int.TryParse(rest, out code)) _errorLevel = code;
                return true;
            }
            File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + command + Environment.NewLine);
            if (name == "cd" || name == "chdir")
            {
                if (rest.ToLower().StartsWith("/d")) rest = rest.Substring(2).Trim();
                string dir = rest.Trim('"').Replace('\\', '/');
                if (Directory.Exists(dir))
                {
                    Directory.SetCurrentDirectory(dir);
                    _errorLevel = 0;
                    return false;
                }
                Console.Error.WriteLine("The system cannot find the path specified.");
                _errorLevel = 1;
                return false;
            }
            Console.Error.WriteLine("'" + word + "' is not recognized as an internal or external command,");
            Console.Error.WriteLine("operable program or batch file.");
            _errorLevel = 9009;
            return false;
        }
    }
}
