/*
 * A Java annotation for types that carries an array of Product values, returned by value().
 * Runtime retention lets code read it by reflection. Because it is Inherited, it also applies to
 * subclasses of a marked class, and Documented makes it appear in Javadoc.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.quirks.annotations
{
	[global::IKVM.Attributes.Implements("java.lang.annotation.Annotation")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Annotation | global::IKVM.Attributes.Modifiers.Abstract)]
	[global::IKVM.Attributes.AnnotationAttribute("com.minotec.arielle.quirks.annotations.QuirkConfigAttribute")]
	[global::java.lang.annotation.Inherited()]
	[global::java.lang.annotation.Target(value = new global::java.lang.annotation.ElementType[] { global::java.lang.annotation.ElementType.TYPE })]
	[global::java.lang.annotation.Retention(value = global::java.lang.annotation.RetentionPolicy.RUNTIME)]
	[global::java.lang.annotation.Documented()]
	public interface QuirkConfig : global::java.lang.annotation.Annotation
	{
		global::com.minotec.arielle.model.types.Product[] value();
	}
}
