/*
 * Groups a motherboard model, a memory model, SPD info, a processor list and a loads list behind
 * final fields, and derives processor summaries from that list. getFirstProcessor,
 * getLogicalCoreCount and getPhysicalCoreCount all read the same processors list. Their JsonIgnore
 * marks keep Jackson from treating these derived values as properties. The no-argument constructor
 * fills every part with an empty default, so no getter returns null on a default instance.
 */
using System;
using System.Collections.Generic;
namespace com.minotec.arielle.model.si
{
	public class CpuIdInfoXmlModel : global::java.lang.Object
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private CpuIdMotherboardXmlModel motherboard;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private CpuIdMemoryXmlModel memory;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private CpuIdSpdInfoXmlModel spdInfo;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/minotec/arielle/model/si/CpuIdProcessorXmlModel;>;")]
		private global::java.util.List processors;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private CpuIdLoadsListXmlModel loadsList;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			4,
			109,
			136
		})]
        [global::com.fasterxml.jackson.annotation.JsonIgnore]
        public virtual CpuIdProcessorXmlModel getFirstProcessor()
		{
			// An empty list yields a newly built default processor rather than an error or null. A
			// fresh object is created on each such call, so two calls do not return the same
			// instance.
			if (processors.isEmpty())
			{
				return new CpuIdProcessorXmlModel();
			}
			return (CpuIdProcessorXmlModel)processors.get(0);
		}

        public virtual CpuIdMotherboardXmlModel getMotherboard()
		{
			return motherboard;
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			17,
			98,
			127,
			1,
			105,
			98
		})]
        [global::com.fasterxml.jackson.annotation.JsonIgnore]
        public virtual int getLogicalCoreCount()
		{
			// Adds up getThreadCount over every processor. Two processors with 8 threads each give
			// 16, and an empty list gives 0.
			int num = 0;
			global::java.util.Iterator iterator = processors.iterator();
			// The do/while with an explicit break is a plain walk over the iterator; it stops as
			// soon as hasNext is false, including before the first element when the list is empty.
			do
			{
				if (!iterator.hasNext())
				{
					break;
				}
				CpuIdProcessorXmlModel obj = (CpuIdProcessorXmlModel)iterator.next();
				num += obj.getThreadCount();
			}
			while (true);
			return num;
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			32,
			98,
			127,
			1,
			105,
			98
		})]
        [global::com.fasterxml.jackson.annotation.JsonIgnore]
        public virtual int getPhysicalCoreCount()
		{
			// Same walk as getLogicalCoreCount but adding getCoreCount. A single processor with 4
			// cores and 8 threads gives 4 here and 8 there.
			int num = 0;
			global::java.util.Iterator iterator = processors.iterator();
			do
			{
				if (!iterator.hasNext())
				{
					break;
				}
				CpuIdProcessorXmlModel obj = (CpuIdProcessorXmlModel)iterator.next();
				num += obj.getCoreCount();
			}
			while (true);
			return num;
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/minotec/arielle/model/si/CpuIdProcessorXmlModel;>;")]
		public virtual global::java.util.List getProcessors()
		{
			return processors;
		}

		public virtual CpuIdSpdInfoXmlModel getSpdInfo()
		{
			return spdInfo;
		}

		public virtual CpuIdMemoryXmlModel getMemory()
		{
			return memory;
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/si/CpuIdMotherboardXmlModel;Lcom/minotec/arielle/model/si/CpuIdMemoryXmlModel;Lcom/minotec/arielle/model/si/CpuIdSpdInfoXmlModel;Ljava/util/List<Lcom/minotec/arielle/model/si/CpuIdProcessorXmlModel;>;Lcom/minotec/arielle/model/si/CpuIdLoadsListXmlModel;)V")]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			166,
			104,
			103,
			103,
			103,
			104,
			104
		})]
        public CpuIdInfoXmlModel(CpuIdMotherboardXmlModel motherboard, CpuIdMemoryXmlModel memory, CpuIdSpdInfoXmlModel spdInfo, global::java.util.List processors, CpuIdLoadsListXmlModel loads)
        {
            this.motherboard = motherboard;
            this.memory = memory;
            this.spdInfo = spdInfo;
            // The list is stored as passed, not copied. Later changes the caller makes to it show
            // up in getProcessors and in both core counts.
            this.processors = processors;
            // The loads argument is stored in loadsList, the field that getLoadsList returns.
            loadsList = loads;
        }

        /// <summary>
        /// ImmutableList.of() supplies an empty Guava list. On a default instance both core counts
        /// are therefore 0 and getFirstProcessor builds a default processor. Adding through
        /// getProcessors throws UnsupportedOperationException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			162,
			127,
			2
		})]
        public CpuIdInfoXmlModel()
          : this(new CpuIdMotherboardXmlModel(), new CpuIdMemoryXmlModel(), new CpuIdSpdInfoXmlModel(), (global::java.util.List)global::com.google.common.collect.ImmutableList.of(), new CpuIdLoadsListXmlModel())
        {
        }

        public virtual CpuIdLoadsListXmlModel getLoadsList()
		{
			return loadsList;
		}
	}
}
