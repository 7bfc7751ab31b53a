/*
 * Message codes stored as long and grouped by hundreds. Code / 100 gives the group: single init 1,
 * init 2, work 3, deinit 4, status 5, log 6, result 7, watchdog 8 and settings 9. The remainder
 * picks the event within that group; for example 203 / 100 = 2 with remainder 3, which is
 * InitError. Values below 100 are internal broker events, and Unknown is 0, the default.
 */
using System;

namespace Minotec.BenchmarkUtility
{
    public enum WorkloadResponseCode : long
    {
        Unknown                 = 0,

        ///////////////
        //
        // Internal broker event codes
        Ready                   = 1,
        NoResponse              = 2,
        ProcessExited           = 3,


        //////////////
        //
        // Single init responses
        SingleInitBegin         = 100,
        SingleInitOK            = 101,
        SingleInitCancel        = 102,
        SingleInitError         = 103,

        //////////////
        //
        // Init responses
        InitBegin               = 200,
        InitOK                  = 201,
        InitCancel              = 202,
        InitError               = 203,

        //////////////
        //
        // Work responses
        WorkBegin               = 300,
        WorkOK                  = 301,
        WorkCancel              = 302,
        WorkError               = 303,
        WorkExtra               = 304,
        WorkBatteryDepleted     = 305,

        //////////////
        //
        // Deinit responses
        DeinitBegin             = 400,
        /// <summary>
        /// Deinit has no cancel code, so its error is 402 rather than the x03 used by the single
        /// init, init and work groups.
        /// </summary>
        DeinitOK                = 401,
        DeinitError             = 402,

        //////////////
        //
        // Status responses
        Status                  = 500,
        StatusFail              = 501,

        //////////////
        //
        // Log messages
        LogEntry                = 600,
        VerboseLogEntry         = 601,

        //////////////
        //
        // Result messages
        ResultBegin             = 700,
        ResultLine              = 701,
        ResultEnd               = 702,
        ResultFail              = 703,

        //////////////
        //
        // Watchdog messages
        WatchdogOK              = 800,
        WatchdogFailed          = 801,

        //////////////
        //
        // Settings messages
        SettingsOK              = 900,
        SettingsError           = 901,

		/// <summary>
		/// Stands outside the groups above: 1000 / 100 is 10, which no other code shares.
		/// </summary>
		ExitOK                  = 1000
    }
}
