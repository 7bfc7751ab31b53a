/*
 * Flattens a Jackson JSON tree into a map from a path of keys (FlatKey) to leaf values, and
 * renders that map as Properties or as key=value text. getMap walks the tree depth-first through
 * handleNode, handleArray and handleObject, which share one mutable path list and one map builder.
 * Each container pushes a segment (a field name, or an array index as a string), recurses, then
 * pops it. NodeTypeIndexMap turns each node type into the case number that handleNode switches on.
 * Only number, boolean and string leaves become entries.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.databind;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
namespace com.minotec.arielle.util
{
	[EnclosingMethod("com.minotec.arielle.util.JsonFlattener", (string)null, (string)null)]
	[InnerClass((string)null, Modifiers.Static | Modifiers.Synthetic)]
	[SourceFile("JsonFlattener.java")]
	[Modifiers(Modifiers.Super | Modifiers.Synthetic)]
	internal sealed class NodeTypeIndexMap : Object
	{
		/// <summary>
		/// Indexed by JsonNodeType ordinal and holding case numbers 1 to 9; a slot left at 0
		/// matches no case in handleNode, so that node type is skipped.
		/// </summary>
		[Modifiers(Modifiers.Final | Modifiers.Static | Modifiers.Synthetic)]
		internal static int[] CaseIndexByNodeType;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureInitialized()
		{
		}

		[LineNumberTable(55)]
		static NodeTypeIndexMap()
		{
			// Sized to the enum's current constant count, so every ordinal has a slot even for
			// constants assigned no case number below.
			CaseIndexByNodeType = new int[com.fasterxml.jackson.databind.node.JsonNodeType.values().Length];
			try
			{
				CaseIndexByNodeType[com.fasterxml.jackson.databind.node.JsonNodeType.ARRAY.ordinal()] = 1;
			}
			catch (System.Exception ex)
			{
				// Only a NoSuchFieldError, meaning that enum constant is absent, is swallowed and
				// leaves its slot at 0; any other exception is rethrown.
				if (ByteCodeHelper.MapException<NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			try
			{
				CaseIndexByNodeType[com.fasterxml.jackson.databind.node.JsonNodeType.BINARY.ordinal()] = 2;
			}
			catch (System.Exception ex2)
			{
				if (ByteCodeHelper.MapException<NoSuchFieldError>(ex2, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			try
			{
				CaseIndexByNodeType[com.fasterxml.jackson.databind.node.JsonNodeType.BOOLEAN.ordinal()] = 3;
			}
			catch (System.Exception ex3)
			{
				if (ByteCodeHelper.MapException<NoSuchFieldError>(ex3, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			try
			{
				CaseIndexByNodeType[com.fasterxml.jackson.databind.node.JsonNodeType.MISSING.ordinal()] = 4;
			}
			catch (System.Exception ex4)
			{
				if (ByteCodeHelper.MapException<NoSuchFieldError>(ex4, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			try
			{
				CaseIndexByNodeType[com.fasterxml.jackson.databind.node.JsonNodeType.NULL.ordinal()] = 5;
			}
			catch (System.Exception ex5)
			{
				if (ByteCodeHelper.MapException<NoSuchFieldError>(ex5, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			try
			{
				CaseIndexByNodeType[com.fasterxml.jackson.databind.node.JsonNodeType.NUMBER.ordinal()] = 6;
			}
			catch (System.Exception ex6)
			{
				if (ByteCodeHelper.MapException<NoSuchFieldError>(ex6, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			try
			{
				CaseIndexByNodeType[com.fasterxml.jackson.databind.node.JsonNodeType.OBJECT.ordinal()] = 7;
			}
			catch (System.Exception ex7)
			{
				if (ByteCodeHelper.MapException<NoSuchFieldError>(ex7, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			try
			{
				CaseIndexByNodeType[com.fasterxml.jackson.databind.node.JsonNodeType.POJO.ordinal()] = 8;
			}
			catch (System.Exception ex8)
			{
				if (ByteCodeHelper.MapException<NoSuchFieldError>(ex8, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
			try
			{
				CaseIndexByNodeType[com.fasterxml.jackson.databind.node.JsonNodeType.STRING.ordinal()] = 9;
			}
			catch (System.Exception ex9)
			{
				if (ByteCodeHelper.MapException<NoSuchFieldError>(ex9, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
		}

		internal NodeTypeIndexMap()
		{
			throw null;
		}
	}
	/// <summary>
	/// Stateless static helpers; each call builds its own path list and builder, so separate calls
	/// share nothing.
	/// </summary>
	public class JsonFlattener : Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/fasterxml/jackson/databind/JsonNode;)Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/util/FlatKey;Ljava/lang/Object;>;")]
		[LineNumberTable(new byte[] { 159, 188, 104, 134, 136 })]
		public static ImmutableMap getMap(JsonNode jsonNode)
		{
			// Holds the path from the root to the current node; it starts empty, so a scalar root
			// is stored under a key built from an empty path.
			ArrayList arrayList = new ArrayList(20);
			ImmutableMap.Builder builder = new ImmutableMap.Builder();
			handleNode(jsonNode, arrayList, builder);
			// Entries appear in visiting order. Guava's builder throws at build if two entries
			// have equal keys, so every leaf path must yield a distinct FlatKey.
			return builder.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/fasterxml/jackson/databind/JsonNode;Ljava/util/ArrayList<Ljava/lang/String;>;Lcom/google/common/collect/ImmutableMap$Builder<Lcom/minotec/arielle/util/FlatKey;Ljava/lang/Object;>;)V")]
		[LineNumberTable(new byte[] { 5, 191, 31, 104, 130, 130, 120, 130, 130, 130,
			115, 130, 104, 130, 130, 179 })]
		private static void handleNode(JsonNode jsonNode, ArrayList arrayList, ImmutableMap.Builder builder)
		{
			// Case 1 is an array, 3 boolean, 6 number, 7 object and 9 string. Null, missing,
			// binary and POJO nodes fall through and add nothing, so JSON nulls vanish from the
			// output.
			switch (global::com.minotec.arielle.util.NodeTypeIndexMap.CaseIndexByNodeType[jsonNode.getNodeType().ordinal()])
			{
			case 1:
				handleArray(jsonNode, arrayList, builder);
				break;
			case 6:
				// The key is built from the current path at this moment; the list changes again
				// once the recursion unwinds.
				builder.put(FlatKey.of((Iterable)arrayList), (object)jsonNode.numberValue());
				break;
			case 7:
				handleObject(jsonNode, arrayList, builder);
				break;
			case 3:
				builder.put(FlatKey.of((Iterable)arrayList), (object)Boolean.valueOf(jsonNode.booleanValue()));
				break;
			case 9:
				builder.put(FlatKey.of((Iterable)arrayList), (object)jsonNode.textValue());
				break;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/fasterxml/jackson/databind/JsonNode;Ljava/util/ArrayList<Ljava/lang/String;>;Lcom/google/common/collect/ImmutableMap$Builder<Lcom/minotec/arielle/util/FlatKey;Ljava/lang/Object;>;)V")]
		[LineNumberTable(new byte[] { 34, 103, 98, 104, 108, 109, 104, 111, 100, 98 })]
		private static void handleArray(JsonNode jsonNode, ArrayList arrayList, ImmutableMap.Builder builder)
		{
			// For {"a":[true,"x"]}, the path becomes [a,0] and then [a,1], which gives two
			// entries, true and "x".
			Iterator iterator = jsonNode.elements();
			int num = 0;
			while (iterator.hasNext())
			{
				JsonNode jsonNode2 = (JsonNode)iterator.next();
				arrayList.add((object)Integer.toString(num));
				handleNode(jsonNode2, arrayList, builder);
				// Calls remove with an int index, so it drops the last segment, not a matching
				// string. Without this pop the siblings would inherit the previous index.
				arrayList.remove(arrayList.size() - 1);
				num++;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/fasterxml/jackson/databind/JsonNode;Ljava/util/ArrayList<Ljava/lang/String;>;Lcom/google/common/collect/ImmutableMap$Builder<Lcom/minotec/arielle/util/FlatKey;Ljava/lang/Object;>;)V")]
		[LineNumberTable(new byte[]
		{
			46, 103, 104, 108, 109, 114, 111, 98
		})]
		private static void handleObject(JsonNode jsonNode, ArrayList arrayList, ImmutableMap.Builder builder)
		{
			// Segments are taken from the field names as given; nested names are stacked, so
			// {"a":{"b":1}} maps the path [a,b] to 1.
			Iterator iterator = jsonNode.fields();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				arrayList.add(entry.getKey());
				handleNode((JsonNode)entry.getValue(), arrayList, builder);
				// Pops the field name so the next field starts from the parent's path.
				arrayList.remove(arrayList.size() - 1);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(14)]
		public JsonFlattener()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 160, 134, 103, 127, 1, 127, 3, 130
		})]
		public static Properties getProps(JsonNode jsonNode)
		{
			Properties properties = new Properties();
			ImmutableMap map = getMap(jsonNode);
			UnmodifiableIterator unmodifiableIterator = map.entrySet().iterator();
			while (unmodifiableIterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)unmodifiableIterator.next();
				// Values are stored as their toString text, so a number or a boolean loses its
				// type here.
				properties.put(((FlatKey)entry.getKey()).getPropsKey(), Object.instancehelper_toString(entry.getValue()));
			}
			return properties;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 173, 139, 103, 127, 1, 119, 105, 109, 105,
			130
		})]
		public static string getPropsString(JsonNode jsonNode)
		{
			// Each entry becomes one line of the form key=value followed by a newline, in the
			// map's order; nothing is escaped, so a key or value holding '=' or a newline is
			// written as it is.
			StringBuilder stringBuilder = new StringBuilder(1024);
			ImmutableMap map = getMap(jsonNode);
			UnmodifiableIterator unmodifiableIterator = map.entrySet().iterator();
			while (unmodifiableIterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)unmodifiableIterator.next();
				stringBuilder.append(((FlatKey)entry.getKey()).getPropsKey());
				stringBuilder.append('=');
				// Appending the Object uses its string form, the same text getProps stores.
				stringBuilder.append(entry.getValue());
				stringBuilder.append('\n');
			}
			return stringBuilder.toString();
		}
	}
}
