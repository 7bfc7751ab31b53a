/*
 * Marks the inherited data map and results list as JsonIgnore, so Jackson skips those two
 * properties for this type; it adds no state or behaviour of its own.
 */
using System;
using com.fasterxml.jackson.annotation;
using ikvm.@internal;
using IKVM.Attributes;
using java.util;

namespace com.minotec.sereia.model
{
	public class DeviceJsonLite : DeviceJson
	{
		public DeviceJsonLite()
		{
		}

        [JsonIgnore]
        [Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
        public override Map getData()
		{
			return base.getData();
		}

		[Signature("()Ljava/util/List<Lcom/minotec/sereia/model/ResultJson;>;")]
        [JsonIgnore]
		public override List getResults()
		{
			return base.getResults();
		}
	}
}
