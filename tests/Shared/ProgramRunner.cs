/*
 * Starts a program under mono with redirected standard streams and feeds it the given input. It
 * returns the exit code together with everything the program wrote to standard output and standard
 * error. If the program runs past the limit, it throws a TimeoutException.
 */
using System.Diagnostics;
using System.IO;

namespace Tests.Shared
{
    /// <summary>
    /// Starts one of the project's programs the way its users do (under Mono here) and collects what it prints.
    /// </summary>
    public static class ProgramRunner
    {
        /// <summary>
        /// The default working directory is the program's own folder. The program path is quoted so
        /// that spaces in it survive, while arguments are appended as they stand.
        /// </summary>
        public static (int ExitCode, string Output, string Error) Run(string exePath, string arguments, string workingDirectory = null, string input = "", int timeoutMs = 120000)
        {
            var start = new ProcessStartInfo("mono", "\"" + exePath + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = workingDirectory ?? Path.GetDirectoryName(exePath),
            };
            using (var process = Process.Start(start))
            {
                // Standard error is read in the background while standard output is read to the
                // end below. Reading the two one after the other could block once the unread pipe
                // fills.
                var error = process.StandardError.ReadToEndAsync();
                process.StandardInput.Write(input);
                // Closing input gives the program end of input, so a program that reads until the
                // end does not wait forever.
                process.StandardInput.Close();
                var output = process.StandardOutput.ReadToEnd();
                // Reached only once standard output has closed, normally when the program exits.
                if (!process.WaitForExit(timeoutMs))
                {
                    // The process is killed before throwing, so no process outlives the test.
                    process.Kill();
                    throw new System.TimeoutException(exePath + " did not exit");
                }
                return (process.ExitCode, output, error.Result);
            }
        }
    }
}
