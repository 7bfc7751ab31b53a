/*
 * Chooses the ChopsServiceConfig implementation for an environment by turning its ordinal into a
 * case number through EnvironmentOrdinalMap; the instance method only delegates to the static one.
 * Dev (3) and Test (4) both get ChopsServiceConfigTest.
 */
using java.lang;
using com.minotec.chops.service;
using com.minotec.chops.service.impl;
using com.minotec.chops.types;
namespace com.minotec.chops.util
{
	public class ChopsServiceConfigFactory : java.lang.Object
	{
		public static ChopsServiceConfig getChopsServiceConfig(ChopsEnvironment environment)
		{
			switch (EnvironmentOrdinalMap.OrdinalMap[environment.ordinal()])
			{
				case 1:
					return new ChopsServiceConfigLive();
				case 2:
					return new ChopsServiceConfigLiveNoCache();
				case 3:
					return new ChopsServiceConfigTest();
				case 4:
					return new ChopsServiceConfigTest();
				case 5:
					return new ChopsServiceConfigNoNet();
				// Reached when the environment's slot in the table was left at 0.
				default:
					throw new IllegalArgumentException(new StringBuilder().append("Unknown environment ").append(environment).toString());
			}
		}
		public ChopsServiceConfigFactory()
		{
		}
		public virtual ChopsServiceConfig makeChopsServiceConfig(ChopsEnvironment environment)
		{
			return ChopsServiceConfigFactory.getChopsServiceConfig(environment);
		}
	}
}
