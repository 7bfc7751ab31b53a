/*
 * Holds the summary that goes with a device list: a timestamp string, a list of reference scores
 * and two result counts, with getters and setters that Jackson uses. The no-argument constructor
 * starts with an empty score list. The four-argument one stores whatever list it is given,
 * including null.
 */
using System;
using com.fasterxml.jackson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using java.util;

namespace com.minotec.sereia.model
{
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public class DeviceListMetadata : java.lang.Object
	{
		/// <summary>
		/// Kept as a plain string; nothing here parses or checks its format.
		/// </summary>
		private string timestamp;

		[Signature("Ljava/util/List<Lcom/minotec/sereia/model/MaxAndAvgReferenceScoreJson;>;")]
		private List referenceScores;

		private int resultCount;
		private int totalResultCount;

		public DeviceListMetadata()
		{
			referenceScores = new ArrayList();
		}

		[Signature("(Ljava/lang/String;Ljava/util/List<Lcom/minotec/sereia/model/MaxAndAvgReferenceScoreJson;>;II)V")]
		public DeviceListMetadata(string timestamp, List referenceScores, int resultCount, int totalResultCount)
		{
			this.referenceScores = new ArrayList();
			this.timestamp = timestamp;
			// Keeps the caller's list itself rather than a copy, so the caller's later changes
			// show up here. setReferenceScores does the same.
			this.referenceScores = referenceScores;
			this.resultCount = resultCount;
			this.totalResultCount = totalResultCount;
		}

		public virtual string getTimestamp()
		{
			return timestamp;
		}

		public virtual void setTimestamp(string timestamp)
		{
			this.timestamp = timestamp;
		}

		[Signature("()Ljava/util/List<Lcom/minotec/sereia/model/MaxAndAvgReferenceScoreJson;>;")]
        public virtual List getReferenceScores()
		{
			return referenceScores;
		}

		[Signature("(Ljava/util/List<Lcom/minotec/sereia/model/MaxAndAvgReferenceScoreJson;>;)V")]
		public virtual void setReferenceScores(List referenceScores)
		{
			this.referenceScores = referenceScores;
		}

		public virtual int getResultCount()
		{
			return resultCount;
		}

		public virtual void setResultCount(int resultCount)
		{
			this.resultCount = resultCount;
		}

		public virtual int getTotalResultCount()
		{
			return totalResultCount;
		}

		public virtual void setTotalResultCount(int totalResultCount)
		{
			this.totalResultCount = totalResultCount;
		}
	}
}
