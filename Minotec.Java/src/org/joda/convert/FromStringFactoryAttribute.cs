/*
 * Wraps the Java annotation interface as a .NET attribute, keeping its single "factory" value in
 * the base class under that key.
 */
using System;
using ikvm.@internal;
using java.lang;
using org.joda.convert;


namespace org.joda.convert
{
	[global::IKVM.Attributes.Implements(new string[] {"org.joda.convert.FromStringFactory"})]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Delegate)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public sealed class FromStringFactoryAttribute : AnnotationAttributeBase, FromStringFactory
	{
		// Returns whatever either public constructor stored under "factory", cast to Class.
		Class FromStringFactory.factory() => (Class) base.getValue("factory");

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public FromStringFactoryAttribute(object[] @object)
			: this()
		{
			// The array goes to the base unchanged as the annotation definition.
			base.setDefinition(@object);
		}

		[global::IKVM.Attributes.HideFromJava]
		public FromStringFactoryAttribute(global::System.Type factory)
			: this()
		{
			base.setValue("factory", (object) factory);
		}

		// Both public constructors chain here, binding the base to the annotation's class literal
		// before any value is set.
		private FromStringFactoryAttribute()
			: base(ClassLiteral<FromStringFactory>.Value)
		{
		}
	}
}
