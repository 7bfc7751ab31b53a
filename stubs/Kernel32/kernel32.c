/* Stand-in for the Windows system library kernel32.dll: the one entry the shared library calls (SetErrorMode).
 * Mono maps kernel32.dll's SetErrorMode to this library (003_MinotecBenchmarkUtility/Minotec.BenchmarkUtility.dll.config).
 * There are no system error dialogs to suppress here; the process-wide error mode is kept and the previous one
 * returned, as the Windows call does. */
static int error_mode = 0;

int SetErrorMode(int mode)
{
    int previous = error_mode;
    error_mode = mode;
    return previous;
}
