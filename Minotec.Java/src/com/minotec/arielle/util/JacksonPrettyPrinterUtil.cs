/*
 * Supplies a Jackson pretty printer whose object entries are indented with a "\n" followed by two
 * spaces per nesting level. A single indenter instance with no per-call state is created in the
 * static initializer, and getPrettyPrinter attaches it to a fresh DefaultPrettyPrinter on every
 * call.
 */
using System;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.core.util;
using com.fasterxml.jackson.core;
using IKVM.Attributes;
using IKVM.Runtime;


namespace com.minotec.arielle.util
{
	/// <summary>
	/// Its only role is to select the JacksonIndenter constructor reachable from the enclosing
	/// class; the shown caller passes null.
	/// </summary>
	internal sealed class IndenterConstructorTag : global::java.lang.Object
	{
		private IndenterConstructorTag()
		{
		}
	}

	public class JacksonPrettyPrinterUtil : global::java.lang.Object
	{
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		[SourceFile("JacksonPrettyPrinterUtil.java")]
		[Implements(new string[]
		{
			"com.fasterxml.jackson.core.util.DefaultPrettyPrinter$Indenter"
		})]
		[Modifiers(Modifiers.Super)]
		internal sealed class JacksonIndenter : global::java.lang.Object, DefaultPrettyPrinter.Indenter
		{
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
			private static char[] SPACES;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void TouchStatics()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(14)]
			private JacksonIndenter()
			{
			}

			// Reports to Jackson that this indenter breaks lines instead of keeping entries on one
			// line.
			public bool isInline()
			{
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"java.io.IOException",
				"com.fasterxml.jackson.core.JsonGenerationException"
			})]
			[LineNumberTable(new byte[]
			{
				159, 168, 107, 102, 50, 166
			})]
			public void writeIndentation(JsonGenerator jg, int level)
			{
				// The line feed is always "\n", independent of the platform separator; level 3
				// writes a newline then six spaces, and level 0 only the newline.
				jg.writeRaw("\n");
				int num = 0;
				while (num < level)
				{
					jg.writeRaw(global::com.minotec.arielle.util.JacksonPrettyPrinterUtil.JacksonIndenter.SPACES, 0, global::com.minotec.arielle.util.JacksonPrettyPrinterUtil.JacksonIndenter.SPACES.Length);
					num++;
				}
			}

			[Modifiers(Modifiers.Synthetic)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(14)]
			internal JacksonIndenter(IndenterConstructorTag _param1)
				: this()
			{
			}

			[LineNumberTable(16)]
			static JacksonIndenter()
			{
				// Two spaces form one indentation step; changing this array changes the width at
				// every level.
				global::com.minotec.arielle.util.JacksonPrettyPrinterUtil.JacksonIndenter.SPACES = new char[2]
				{
					' ',
					' '
				};
			}
		}

		internal static DefaultPrettyPrinter.Indenter NiceIndenter;

		public static DefaultPrettyPrinter.Indenter NICE_INDENTER
		{
			[HideFromJava]
			get
			{
				return NiceIndenter;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void TouchStatics()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(10)]
		public JacksonPrettyPrinterUtil()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 176, 102, 107
		})]
		public static DefaultPrettyPrinter getPrettyPrinter()
		{
			global::com.fasterxml.jackson.core.util.DefaultPrettyPrinter defaultPrettyPrinter = new DefaultPrettyPrinter();
			// Only object entries use the custom indenter; arrays keep the printer's default array
			// indentation.
			defaultPrettyPrinter.indentObjectsWith(global::com.minotec.arielle.util.JacksonPrettyPrinterUtil.NiceIndenter);
			return defaultPrettyPrinter;
		}

		[LineNumberTable(12)]
		static JacksonPrettyPrinterUtil()
		{
			// One instance is shared by every printer that getPrettyPrinter returns.
			global::com.minotec.arielle.util.JacksonPrettyPrinterUtil.NiceIndenter = new global::com.minotec.arielle.util.JacksonPrettyPrinterUtil.JacksonIndenter((IndenterConstructorTag)null);
		}
	}
}
