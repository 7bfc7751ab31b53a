/*
 * Holds the fixed strings for PCM8 user settings: setting keys, the two compute modes, the two run
 * modes and the key prefixes for per-test settings.
 */
using IKVM.Attributes;
using java.lang;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.quirks.util
{
	public class Pcm8QuirksConstants : Object
	{
		public const string USERSETTING_RUN_MODE = "usersetting_run_mode";

		public const string USERSETTING_COMPUTE_MODE = "usersetting_compute_mode";

		public const string COMPUTE_MODE_CONVENTIONAL = "conventional";

		public const string COMPUTE_MODE_CUSTOM = "custom";

		/// <summary>
		/// Every key that starts with the partial prefix below also starts with this prefix, so a
		/// plain prefix match alone cannot tell the two kinds apart.
		/// </summary>
		public const string USERSETTING_TEST_PREFIX = "usersetting_test_";

		public const string USERSETTING_PARTIAL_TEST_PREFIX = "usersetting_test_partial_";

		public const string RUN_MODE_BATTERY = "battery_life";

		public const string RUN_MODE_BENCHMARK = "benchmark";

		[LineNumberTable(6)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Pcm8QuirksConstants()
		{
		}
	}
}
