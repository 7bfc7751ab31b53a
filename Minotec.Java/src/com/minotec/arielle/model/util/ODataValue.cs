// Written for the build: the ODataValue annotation is missing from the sources: the Java annotation interface
// and the .NET attribute IKVM makes of it. It marks the accessor giving an OData value; nothing reads it here.
using System;

namespace com.minotec.arielle.model.util
{
	[IKVM.Attributes.Annotation("com.minotec.arielle.model.util.ODataValueAttribute")]
	public interface ODataValue : java.lang.annotation.Annotation
	{
	}

	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Field)]
	public sealed class ODataValueAttribute : Attribute, ODataValue
	{
		public ODataValueAttribute()
		{
		}

		public ODataValueAttribute(object[] definition)
		{
		}
	}
}
