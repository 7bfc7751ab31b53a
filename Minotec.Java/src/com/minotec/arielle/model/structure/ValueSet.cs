/*
 * Describes a set of values of type T with validity checks, an immutable flag, and setters that
 * return a boolean. It can expose selectable allowed values or, when ranged, numeric minimum and
 * maximum. It also writes itself to a Jackson JsonGenerator together with a string argument.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.model.structure
{
	[global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>Ljava/lang/Object;")]
	public interface ValueSet
	{
		/// <summary>
		/// JsonIgnore on the validity checks and the prototype getter keeps Jackson from treating
		/// these getters as properties when it serializes.
		/// </summary>
		[global::com.fasterxml.jackson.annotation.JsonIgnore()]
		bool isValid();
		[global::IKVM.Attributes.Signature("(TT;)Z")]
		[global::com.fasterxml.jackson.annotation.JsonIgnore()]
		bool isValid(object obj);
		[global::com.fasterxml.jackson.annotation.JsonIgnore()]
		bool isValidString(string str);
		[global::com.fasterxml.jackson.annotation.JsonIgnore()]
		global::com.minotec.arielle.model.structure.ValuePrototype getValuePrototype();
		bool isImmutable();
		bool setImmutable(bool b);
		[global::IKVM.Attributes.Signature("(TT;)Z")]
		bool trySet(object obj);
		bool trySetString(string str);
		[global::IKVM.Attributes.Signature("(TT;)Z")]
		bool tryAdd(object obj);
		object getValue();
		/// <summary>
		/// copy and copyMutable each return a ValueSet, and only the second is named for
		/// mutability.
		/// </summary>
		global::com.minotec.arielle.model.structure.ValueSet copy();
		global::com.minotec.arielle.model.structure.ValueSet copyMutable();
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/minotec/arielle/model/structure/SelectableValue<TT;>;>;")]
		global::com.google.common.collect.ImmutableList getAllowedValues();
		bool isRanged();
		global::java.lang.Number getMinValue();
		global::java.lang.Number getMaxValue();
		/// <summary>
		/// The Throws attribute declares java.io.IOException, so Java callers must handle errors
		/// raised by the generator.
		/// </summary>
		[global::IKVM.Attributes.Throws("java.io.IOException")]
		void writeJson(string str, global::com.fasterxml.jackson.core.JsonGenerator jg);
	}
}
