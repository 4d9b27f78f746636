// STAND-IN for System.Management.Automation (Windows PowerShell), which does not run under Mono.
// It holds only the members AppApproval calls, and hands each pipeline's commands to pwsh (PowerShell 7,
// found on PATH): every Command runs as a script with its CommandParameters as named parameters, the
// script's output lines come back as PSObjects, and a script that fails makes Invoke throw. Runspaces hold no
// threads here: each Invoke runs and ends its own pwsh, so Dispose has nothing to release.
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Management.Automation.Runspaces;
using System.Text;

namespace System.Management.Automation
{
    public class PSObject
    {
        private readonly object baseObject;

        public PSObject(object obj)
        {
            baseObject = obj;
        }

        public override string ToString()
        {
            return Convert.ToString(baseObject);
        }
    }

    public class RunspaceInvoke : IDisposable
    {
        public RunspaceInvoke(Runspace runspace)
        {
        }

        public void Dispose()
        {
        }
    }
}

namespace System.Management.Automation.Runspaces
{
    public class RunspaceConfiguration
    {
        public static RunspaceConfiguration Create()
        {
            return new RunspaceConfiguration();
        }
    }

    public static class RunspaceFactory
    {
        public static Runspace CreateRunspace(RunspaceConfiguration runspaceConfiguration)
        {
            return new Runspace();
        }
    }

    public class Runspace : IDisposable
    {
        public void Open()
        {
        }

        public void Dispose()
        {
        }

        public Pipeline CreatePipeline()
        {
            return new Pipeline();
        }
    }

    public class Command
    {
        internal readonly string CommandText;

        public Command(string command)
        {
            CommandText = command;
            Parameters = new Collection<CommandParameter>();
        }

        public Collection<CommandParameter> Parameters { get; private set; }
    }

    public class CommandParameter
    {
        internal readonly string Name;
        internal readonly object Value;

        public CommandParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }

    public class Pipeline : IDisposable
    {
        public Pipeline()
        {
            Commands = new Collection<Command>();
        }

        public Collection<Command> Commands { get; private set; }

        private static string Quote(object value)
        {
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        public Collection<PSObject> Invoke()
        {
            var script = new StringBuilder("$ErrorActionPreference = 'Stop'");
            foreach (Command command in Commands)
            {
                script.Append("; & ").Append(Quote(command.CommandText));
                foreach (CommandParameter parameter in command.Parameters)
                    script.Append(" -").Append(parameter.Name).Append(' ').Append(Quote(parameter.Value));
            }
            var start = new ProcessStartInfo("pwsh", "-NoProfile -NonInteractive -EncodedCommand " + Convert.ToBase64String(Encoding.Unicode.GetBytes(script.ToString())))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            var output = new Collection<PSObject>();
            using (Process pwsh = Process.Start(start))
            {
                var errors = pwsh.StandardError.ReadToEndAsync();
                string line;
                while ((line = pwsh.StandardOutput.ReadLine()) != null)
                    output.Add(new PSObject(line));
                pwsh.WaitForExit();
                if (pwsh.ExitCode != 0)
                    throw new InvalidOperationException("The script failed: " + errors.Result);
            }
            return output;
        }

        public void Dispose()
        {
        }
    }
}
