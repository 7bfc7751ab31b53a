/*
 * Builds, once, a table indexed by ChopsEnvironment ordinal that holds the case numbers 1 to 5
 * which ChopsServiceConfigFactory switches on.
 */
using java.lang;
using com.minotec.chops.types;
namespace com.minotec.chops.util
{
	internal sealed class EnvironmentOrdinalMap : java.lang.Object
	{
		static EnvironmentOrdinalMap()
		{
			// Slots for constants not assigned below, or whose assignment throws NoSuchFieldError,
			// keep 0 and end in the factory's default branch.
			OrdinalMap = new int[ChopsEnvironment.values().Length];
			try
			{
				OrdinalMap[ChopsEnvironment.LiveValue.ordinal()] = 1;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				OrdinalMap[ChopsEnvironment.LiveNoCacheValue.ordinal()] = 2;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				OrdinalMap[ChopsEnvironment.DevValue.ordinal()] = 3;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				OrdinalMap[ChopsEnvironment.TestValue.ordinal()] = 4;
			}
			catch (NoSuchFieldError)
			{
			}
			try
			{
				OrdinalMap[ChopsEnvironment.NoNetValue.ordinal()] = 5;
			}
			catch (NoSuchFieldError)
			{
			}
		}
		internal EnvironmentOrdinalMap()
		{
		}
		internal static int[] OrdinalMap;
	}
}
