/*
 * A Jackson type token for reading JSON into an immutable map from string keys to immutable lists
 * of doubles, as its generic signature records. ResultPackageOpenServiceImpl creates it while
 * getting raw monitoring data from JSON and passes that service instance in.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.fasterxml.jackson.core.type;

#pragma warning disable 1591

namespace com.minotec.arielle.resultpackage.impl
{
	[InnerClass(null, 0)]
	[SourceFile("ResultPackageOpenServiceImpl.java")]
	[Signature("Lcom/fasterxml/jackson/core/type/TypeReference<Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;>;>;")]
	[EnclosingMethod("com.minotec.arielle.resultpackage.impl.ResultPackageOpenServiceImpl", "getRawMonitoringDataFromJson", "(Lcom.minotec.arielle.resultpackage.ResultPackageAsRawFiles;)Lcom.google.common.collect.ImmutableMap;")]
	[Modifiers(Modifiers.Super)]
	internal sealed class RawMonitoringDataTypeReference : TypeReference
	{
		/// <summary>
		/// Reference to the service instance that created this token, set once by the constructor.
		/// </summary>
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal ResultPackageOpenServiceImpl Service;

		[LineNumberTable(110)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RawMonitoringDataTypeReference(ResultPackageOpenServiceImpl service)
		{
			Service = service;
		}
	}
}

#pragma warning restore 1591
