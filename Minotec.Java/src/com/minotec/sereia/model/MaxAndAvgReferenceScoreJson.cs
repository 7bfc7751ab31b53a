/*
 * Holds a reference score record for one test and preset: a maximum, an average, an overall cap
 * and a graphics cap, all as long values, plus an OS version string. A deserializer can fill an
 * instance through the no-argument constructor and the setters. The ignoreUnknown annotation lets
 * incoming JSON carry fields this class does not declare without failing.
 */
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;
using java.lang;

namespace com.minotec.sereia.model
{
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public class MaxAndAvgReferenceScoreJson : Object
	{
		private TestAndPresetType testAndPresetType;

		private long scoreMax;

		private long scoreAverage;

		private long scoreCap;

		private long graphicsScoreCap;

		private string osVersion;

		/// <summary>
		/// Stores the six values as given, with no null or range checks. Nothing here requires
		/// scoreAverage to be at most scoreMax, or relates either cap to the scores.
		/// </summary>
		public MaxAndAvgReferenceScoreJson(TestAndPresetType testAndPresetType, long scoreMax, long scoreAverage, long scoreCap, long graphicsScoreCap, string osVersion)
		{
			this.testAndPresetType = testAndPresetType;
			this.scoreMax = scoreMax;
			this.scoreAverage = scoreAverage;
			this.scoreCap = scoreCap;
			this.graphicsScoreCap = graphicsScoreCap;
			this.osVersion = osVersion;
		}

		/// <summary>
		/// Leaves every field at its default until the setters fill it: null for the test type and
		/// OS version, and zero for all four scores.
		/// </summary>
		public MaxAndAvgReferenceScoreJson()
		{
		}

		public virtual TestAndPresetType getTestAndPresetType()
		{
			return testAndPresetType;
		}

		public virtual void setTestAndPresetType(TestAndPresetType testAndPresetType)
		{
			this.testAndPresetType = testAndPresetType;
		}

		public virtual long getScoreMax()
		{
			return scoreMax;
		}

		public virtual void setScoreMax(long scoreMax)
		{
			this.scoreMax = scoreMax;
		}

		public virtual long getScoreAverage()
		{
			return scoreAverage;
		}

		public virtual void setScoreAverage(long scoreAverage)
		{
			this.scoreAverage = scoreAverage;
		}

		public virtual long getScoreCap()
		{
			return scoreCap;
		}

		public virtual void setScoreCap(long scoreCap)
		{
			this.scoreCap = scoreCap;
		}

		public virtual long getGraphicsScoreCap()
		{
			return graphicsScoreCap;
		}

		public virtual void setGraphicsScoreCap(long graphicsScoreCap)
		{
			this.graphicsScoreCap = graphicsScoreCap;
		}

		public virtual string getOsVersion()
		{
			return osVersion;
		}

		public virtual void setOsVersion(string osVersion)
		{
			this.osVersion = osVersion;
		}
	}
}
