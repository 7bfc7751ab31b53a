/*
 * Answers battery questions for a benchmark run and records the battery level as results. It reads
 * live battery and power data from the FSM event, and it reads settings from both the event and
 * the run's workloads. The run state holds the start and end level results, and the start result
 * feeds both the relative stop level and the drain-rate estimate. setFsmEvent must be called
 * before any method that reads battery, settings or time, because each of them goes through the
 * stored event. When the relative-level setting is above zero, the minimum and stop levels are
 * relative; otherwise fixed start and stop settings apply.
 */
using System;
using com.minotec.arielle.model;
using com.minotec.arielle.model.types;
using com.minotec.arielle.util;
using com.google.common.collect;
using ikvm.@internal;
using java.util;
using java.util.concurrent;
using org.slf4j;

namespace com.minotec.arielle.bmrun
{
	public class BatteryTestHelper : java.lang.Object
	{
		private BenchmarkRunState benchmarkRunState;

		private bool batteryTest;

		private BmRunFsmEvent fsmEvent;

		/// <summary>
		/// Result types that tag the level stored at run start and at run end; a null type turns
		/// the matching update method into a no-op.
		/// </summary>
		private ResultType beginType;

		private ResultType endType;

		private const int BATTERY_TEST_RELATIVE_LEVEL_DEFAULT = 0;

		private const int BATTERY_TEST_START_LEVEL_DEFAULT = 80;

		private const int BATTERY_TEST_STOP_LEVEL_DEFAULT = 20;

		private static Logger logger;

		/// <summary>
		/// Set once in the static constructor to 1,000,000,000 from TimeUnit, and used to turn
		/// nanosecond timestamps into seconds.
		/// </summary>
		internal static double NanosPerSecond;

		public static double NANOS_IN_SEC
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return NanosPerSecond;
			}
		}

		public virtual void setFsmEvent(BmRunFsmEvent fsmEvent)
		{
			this.fsmEvent = fsmEvent;
		}

		/// <summary>
		/// True only when the level is strictly below the minimum, so a level exactly equal to the
		/// minimum passes.
		/// </summary>
		public virtual bool isBatteryTooLow()
		{
			int batteryLevel = getBatteryLevel();
			int minBatteryRequired = getMinBatteryRequired();
			bool flag = batteryLevel < minBatteryRequired;
			logger.info("isBatteryTooLow: tooLow:{}, battery level {}, minBatteryRequired:{}", new object[]
			{
				java.lang.Boolean.valueOf(flag),
				java.lang.Integer.valueOf(batteryLevel),
				java.lang.Integer.valueOf(minBatteryRequired)
			});
			return flag;
		}

		public virtual bool isBatteryCharging()
		{
			if (fsmEvent.getSystemInfo().getPowerSource().getType().isPlugged())
			{
				logger.warn("device is charging, disconnect charger");
				return true;
			}
			return false;
		}

		public virtual void updateBatteryChargeAtStart()
		{
			if (beginType != null)
			{
				logger.info("battery level at benchmark run start {}", java.lang.Integer.valueOf(getBatteryLevel()));
				// Stored with -1 as the first argument; getBatteryChargeAtStartOrMinReq and
				// getBatteryChargeAtStart later read this result back by beginType.
				benchmarkRunState.addResult(new BenchmarkResult(-1, beginType, (double)getBatteryLevel(), Status.OkStatus));
			}
		}

		/// <summary>
		/// With a relative level of 10 and a recorded start of 90, the stop level is 80, so a
		/// reading of 80 already meets the condition.
		/// </summary>
		public virtual bool isBatteryTestEndConditionMet()
		{
			int batteryLevel = getBatteryLevel();
			int stopBatteryLevel = getStopBatteryLevel();
			bool flag = batteryLevel <= stopBatteryLevel;
			logger.info("isBatteryTestEndConditionMet: conditionMet:{}, batteryLevel:{}, stopBatteryLevel:{}, getBatteryChargeAtStartOrMinReq:{}, minBatteryRequired:{}, relativeLevel:{}", new object[]
			{
				java.lang.Boolean.valueOf(flag),
				java.lang.Integer.valueOf(batteryLevel),
				java.lang.Integer.valueOf(stopBatteryLevel),
				java.lang.Integer.valueOf(getBatteryChargeAtStartOrMinReq()),
				java.lang.Integer.valueOf(getMinBatteryRequired()),
				java.lang.Integer.valueOf(getRelativeLevel())
			});
			return flag;
		}

		public virtual void updateBatteryChargeAtEnd()
		{
			if (endType != null)
			{
				logger.info("battery level at benchmark run end {}", java.lang.Integer.valueOf(getBatteryLevel()));
				benchmarkRunState.addResult(new BenchmarkResult(-1, endType, (double)getBatteryLevel(), Status.OkStatus));
			}
		}

		public virtual int getBatteryLevel()
		{
			return fsmEvent.getSystemInfo().getBattery().getLevel();
		}

		/// <summary>
		/// In relative mode the relative amount itself, e.g. 10, is the minimum; otherwise the
		/// start-level setting applies, with a default of 80.
		/// </summary>
		public virtual int getMinBatteryRequired()
		{
			if (isRelativeBatteryTest())
			{
				return getRelativeLevel();
			}
			return getRequiredMinStartLevelSetting();
		}

		private Collection getAllSettings()
		{
			// Event settings are added before workload settings, and each lookup rebuilds the list
			// so it reflects the settings at call time.
			return new ImmutableList.Builder().addAll(fsmEvent.getSettings()).addAll(benchmarkRunState.getSettingsFromWorkloads()).build();
		}

		private bool isRelativeBatteryTest()
		{
			return getRelativeLevel() > 0;
		}

		public virtual int getRelativeLevel()
		{
			return SettingUtil.getIntSetting(getAllSettings(), SettingType.nnz, BATTERY_TEST_RELATIVE_LEVEL_DEFAULT);
		}

		/// <summary>
		/// Falls back to the minimum requirement when no start level is recorded, so a relative
		/// stop level can be computed before the start is stored.
		/// </summary>
		public virtual int getBatteryChargeAtStartOrMinReq()
		{
			BenchmarkResult result = benchmarkRunState.getResult(beginType);
			if (null != result)
			{
				return result.getIntValue();
			}
			return getMinBatteryRequired();
		}

		public virtual int getStopLevel()
		{
			return SettingUtil.getIntSetting(getAllSettings(), SettingType.nob, BATTERY_TEST_STOP_LEVEL_DEFAULT);
		}

		/// <summary>
		/// Relative mode subtracts the relative amount from the recorded start level or its
		/// fallback; fixed mode uses the stop setting, with a default of 20.
		/// </summary>
		public virtual int getStopBatteryLevel()
		{
			if (isRelativeBatteryTest())
			{
				int relativeLevel = getRelativeLevel();
				int batteryChargeAtStartOrMinReq = getBatteryChargeAtStartOrMinReq();
				return batteryChargeAtStartOrMinReq - relativeLevel;
			}
			return getStopLevel();
		}

		public virtual int getRequiredMinStartLevelSetting()
		{
			return SettingUtil.getIntSetting(getAllSettings(), SettingType.noa, BATTERY_TEST_START_LEVEL_DEFAULT);
		}

		public virtual long getBatteryChangeTime()
		{
			return fsmEvent.getSystemInfo().getBattery().getBatteryLevelChangeSystemNanos();
		}

		/// <summary>
		/// Expects updateBatteryChargeAtStart to have stored a result for beginType.
		/// </summary>
		public virtual int getBatteryChargeAtStart()
		{
			return benchmarkRunState.getResult(beginType).getIntValue();
		}

		public BatteryTestHelper(BenchmarkRunState bmRunState, bool batteryTest, ResultType beginType, ResultType endType)
		{
			int num = (batteryTest ? 1 : 0);
			benchmarkRunState = bmRunState;
			this.batteryTest = num != 0;
			this.beginType = beginType;
			this.endType = endType;
		}

		public virtual bool isBatteryTest()
		{
			return batteryTest;
		}

		/// <summary>
		/// Rate from first workload start to the latest battery level change: a change 600 s after
		/// start, with the level going from 90 to 87, gives 3 percent and 200 s per percent. A
		/// drain of 1 percent or less returns 0.0, meaning no estimate yet.
		/// </summary>
		public virtual double getSecondsPerPercentDrain()
		{
			double num = (double)(fsmEvent.getFirstWorkloadStartNanos() / NanosPerSecond);
			double num2 = (double)(getBatteryChangeTime() / NanosPerSecond);
			double num3 = (double)(num2 - num);
			int batteryChargeAtStart = getBatteryChargeAtStart();
			int batteryLevel = getBatteryLevel();
			double num4 = batteryChargeAtStart - batteryLevel;
			if (num4 <= 1.0)
			{
				logger.debug("getSecondsPerPercentDrain: too little drain so far {}. Not making estimate.", java.lang.Double.valueOf(num4));
				return 0.0;
			}
			double num5 = (double)(num3 / num4);
			logger.debug("getSecondsPerPercentDrain: {}, batteryStartTime:{}, batteryChangeTime:{}, secondsFromStartToChange:{}, batteryLevelAtStart:{}, currentBatteryLevel:{}, percentDrainSinceStart:{}", new object[]
			{
				java.lang.Double.valueOf(num5),
				java.lang.Double.valueOf(num),
				java.lang.Double.valueOf(num2),
				java.lang.Double.valueOf(num3),
				java.lang.Integer.valueOf(batteryChargeAtStart),
				java.lang.Integer.valueOf(batteryLevel),
				java.lang.Double.valueOf(num4)
			});
			return num5;
		}

		public virtual double secondsSinceLastBatteryChange()
		{
			// Both nanosecond readings are converted to seconds before subtracting.
			double num = (double)(getBatteryChangeTime() / NanosPerSecond);
			double num2 = (double)(fsmEvent.getCurrentNanos() / NanosPerSecond);
			return num2 - num;
		}

		public virtual double secondsSinceStart()
		{
			double num = (double)(fsmEvent.getFirstWorkloadStartNanos() / NanosPerSecond);
			double num2 = (double)(fsmEvent.getCurrentNanos() / NanosPerSecond);
			return num2 - num;
		}

		static BatteryTestHelper()
		{
			logger = LoggerFactory.getLogger(ClassLiteral<BatteryTestHelper>.Value);
			NanosPerSecond = (double)TimeUnit.NANOSECONDS.convert(1L, TimeUnit.SECONDS);
		}
	}
}
