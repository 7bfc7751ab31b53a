// Written for the build: the QuirkIgnore annotation is missing from the sources: the Java annotation interface
// and the .NET attribute IKVM makes of it. A quirk plugin class carrying it is skipped by QuirksModeImpl.
using System;

namespace com.minotec.arielle.quirks.annotations
{
	[IKVM.Attributes.Annotation("com.minotec.arielle.quirks.annotations.QuirkIgnoreAttribute")]
	public interface QuirkIgnore : java.lang.annotation.Annotation
	{
	}

	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public sealed class QuirkIgnoreAttribute : Attribute, QuirkIgnore
	{
		public QuirkIgnoreAttribute()
		{
		}
	}
}
