// Written for the build: the fmscore grammar's generated parser is missing from the sources. It is written
// from its callers (ScoreEvaluator, ScoreVisitor, FmScoreBaseListener) on the ANTLR runtime's token stream,
// as a recursive-descent parser building the same parse tree an ANTLR 4 parser of this grammar gives:
//
//   program              : import_declarations (context | statements)* EOF ;
//   import_declarations  : import_declaration* ;
//   import_declaration   : 'import' PATH ';' ;
//   context              : 'context' contextDeclaration ';' ;
//   contextDeclaration   : IDENTIFIER ;
//   statements           : statement+ ;
//   statement            : (IDENTIFIER '=')? expression ';' | ';' ;
//   parameter_declarations : expression (',' expression)*                      # ParameterDeclarations ;
//   expression           : '(' expression ')'                                  # Parens
//                        | <assoc=right> left=expression op='^' right=expression  # Exponent
//                        | left=expression op=('*'|'/') right=expression       # MulDiv
//                        | left=expression op=('+'|'-') right=expression       # PlusMinus
//                        | <assoc=right> condition=expression '?' left=expression ':' right=expression # Ternary
//                        | IDENTIFIER '(' parameter_declarations ')'           # FunctionCall
//                        | '&' IDENTIFIER # Indirect | '$' IDENTIFIER # TimeSeries | '#' IDENTIFIER # Setting
//                        | REGEX # Regex | REGEX_TREE # RegexTree | INT # Integer | FLOAT # Real
//                        | IDENTIFIER # Variable ;
//
// A syntax error stops the parse with a RecognitionException naming the line and the offending token.
using org.antlr.v4.runtime;
using org.antlr.v4.runtime.tree;

namespace com.minotec.arielle.model.scores.antlr4
{
	public class FmScoreParser : java.lang.Object
	{
		public const int T__0 = 1, T__1 = 2, T__2 = 3, T__3 = 4, T__4 = 5, T__5 = 6, T__6 = 7, T__7 = 8, T__8 = 9,
			T__9 = 10, T__10 = 11, T__11 = 12, T__12 = 13, T__13 = 14, T__14 = 15, T__15 = 16, T__16 = 17,
			IDENTIFIER = 18, INT = 19, FLOAT = 20, REGEX = 21, REGEX_TREE = 22, PATH = 23;

		private readonly CommonTokenStream tokens;

		public FmScoreParser(CommonTokenStream input)
		{
			tokens = input;
		}

		private Token current()
		{
			return tokens.LT(1);
		}

		private Token previous()
		{
			return tokens.LT(-1);
		}

		private bool at(int type)
		{
			return current().getType() == type;
		}

		private TerminalNode match(ParserRuleContext ctx, int type)
		{
			Token t = current();
			if (t.getType() != type)
				throw error(t, type > 0 && type <= FmScoreLexer.Literals.Length ? "'" + FmScoreLexer.Literals[type - 1] + "'" : tokenName(type));
			if (type != Token__Fields.EOF)
				tokens.consume();
			var node = new TerminalNodeImpl(t);
			ctx.addChild(node);
			return node;
		}

		private static string tokenName(int type)
		{
			switch (type)
			{
				case IDENTIFIER: return "IDENTIFIER";
				case INT: return "INT";
				case FLOAT: return "FLOAT";
				case REGEX: return "REGEX";
				case REGEX_TREE: return "REGEX_TREE";
				case PATH: return "PATH";
				default: return "<EOF>";
			}
		}

		private static RecognitionException error(Token t, string expected)
		{
			string found = t.getType() == Token__Fields.EOF ? "<EOF>" : "'" + t.getText() + "'";
			return new RecognitionException("line " + t.getLine() + ":" + t.getCharPositionInLine() + " mismatched input " + found + " expecting " + expected);
		}

		private T begin<T>(T ctx) where T : ParserRuleContext
		{
			ctx.start = current();
			return ctx;
		}

		private T end<T>(T ctx) where T : ParserRuleContext
		{
			ctx.stop = previous();
			return ctx;
		}

		public virtual ProgramContext program()
		{
			var ctx = begin(new ProgramContext(null));
			ctx.addChild(import_declarations(ctx));
			while (!at(Token__Fields.EOF))
			{
				if (at(T__13))
					ctx.addChild(context(ctx));
				else
					ctx.addChild(statements(ctx));
			}
			match(ctx, Token__Fields.EOF);
			return end(ctx);
		}

		private Import_declarationsContext import_declarations(ParserRuleContext parent)
		{
			var ctx = begin(new Import_declarationsContext(parent));
			while (at(T__12))
				ctx.addChild(import_declaration(ctx));
			return end(ctx);
		}

		private Import_declarationContext import_declaration(ParserRuleContext parent)
		{
			var ctx = begin(new Import_declarationContext(parent));
			match(ctx, T__12);
			match(ctx, PATH);
			match(ctx, T__11);
			return end(ctx);
		}

		private ContextContext context(ParserRuleContext parent)
		{
			var ctx = begin(new ContextContext(parent));
			match(ctx, T__13);
			var declaration = begin(new ContextDeclarationContext(ctx));
			match(declaration, IDENTIFIER);
			ctx.addChild(end(declaration));
			match(ctx, T__11);
			return end(ctx);
		}

		private StatementsContext statements(ParserRuleContext parent)
		{
			var ctx = begin(new StatementsContext(parent));
			do
			{
				ctx.addChild(statement(ctx));
			}
			while (!at(Token__Fields.EOF) && !at(T__13));
			return end(ctx);
		}

		private StatementContext statement(ParserRuleContext parent)
		{
			var ctx = begin(new StatementContext(parent));
			if (at(T__11))
			{
				match(ctx, T__11);
				return end(ctx);
			}
			if (at(IDENTIFIER) && tokens.LT(2).getType() == T__0)
			{
				match(ctx, IDENTIFIER);
				match(ctx, T__0);
			}
			ctx.addChild(expression(ctx));
			match(ctx, T__11);
			return end(ctx);
		}

		private ExpressionContext expression(ParserRuleContext parent)
		{
			ExpressionContext condition = additive(parent);
			if (!at(T__9))
				return condition;
			var ctx = new TernaryContext(parent);
			ctx.start = condition.start;
			ctx.condition = condition;
			ctx.addChild(condition);
			match(ctx, T__9);
			ctx.left = expression(ctx);
			ctx.addChild(ctx.left);
			match(ctx, T__10);
			ctx.right = expression(ctx);
			ctx.addChild(ctx.right);
			return end(ctx);
		}

		private ExpressionContext binary(ExpressionContext ctx, ExpressionContext left, System.Func<ParserRuleContext, ExpressionContext> operand)
		{
			System.Type type = ctx.GetType();
			ctx.start = left.start;
			type.GetField("left").SetValue(ctx, left);
			ctx.addChild(left);
			Token op = current();
			match(ctx, op.getType());
			type.GetField("op").SetValue(ctx, op);
			ExpressionContext right = operand(ctx);
			type.GetField("right").SetValue(ctx, right);
			ctx.addChild(right);
			return end(ctx);
		}

		private ExpressionContext additive(ParserRuleContext parent)
		{
			ExpressionContext left = multiplicative(parent);
			while (at(T__4) || at(T__5))
				left = binary(new PlusMinusContext(parent), left, multiplicative);
			return left;
		}

		private ExpressionContext multiplicative(ParserRuleContext parent)
		{
			ExpressionContext left = power(parent);
			while (at(T__2) || at(T__3))
				left = binary(new MulDivContext(parent), left, power);
			return left;
		}

		private ExpressionContext power(ParserRuleContext parent)
		{
			ExpressionContext left = primary(parent);
			if (at(T__1))
				return binary(new ExponentContext(parent), left, power);
			return left;
		}

		private ExpressionContext primary(ParserRuleContext parent)
		{
			Token t = current();
			switch (t.getType())
			{
				case T__6:
					var parens = begin(new ParensContext(parent));
					match(parens, T__6);
					parens.addChild(expression(parens));
					match(parens, T__7);
					return end(parens);
				case INT:
					var integer = begin(new IntegerContext(parent));
					match(integer, INT);
					return end(integer);
				case FLOAT:
					var real = begin(new RealContext(parent));
					match(real, FLOAT);
					return end(real);
				case REGEX:
					var regex = begin(new RegexContext(parent));
					match(regex, REGEX);
					return end(regex);
				case REGEX_TREE:
					var regexTree = begin(new RegexTreeContext(parent));
					match(regexTree, REGEX_TREE);
					return end(regexTree);
				case T__14:
					var indirect = begin(new IndirectContext(parent));
					match(indirect, T__14);
					match(indirect, IDENTIFIER);
					return end(indirect);
				case T__15:
					var timeSeries = begin(new TimeSeriesContext(parent));
					match(timeSeries, T__15);
					match(timeSeries, IDENTIFIER);
					return end(timeSeries);
				case T__16:
					var setting = begin(new SettingContext(parent));
					match(setting, T__16);
					match(setting, IDENTIFIER);
					return end(setting);
				case IDENTIFIER:
					if (tokens.LT(2).getType() == T__6)
					{
						var call = begin(new FunctionCallContext(parent));
						match(call, IDENTIFIER);
						match(call, T__6);
						var parameters = begin(new ParameterDeclarationsContext(call));
						parameters.addChild(expression(parameters));
						while (at(T__8))
						{
							match(parameters, T__8);
							parameters.addChild(expression(parameters));
						}
						call.addChild(end(parameters));
						match(call, T__7);
						return end(call);
					}
					var variable = begin(new VariableContext(parent));
					match(variable, IDENTIFIER);
					return end(variable);
				default:
					throw error(t, "an expression");
			}
		}

		/// <summary>Runs the grammar's visitor method for a node (the visitor's own, most derived one).</summary>
		private static object dispatch(ParseTreeVisitor visitor, string method, ParserRuleContext ctx)
		{
			if (!(visitor is FmScoreVisitor))
				return visitor.visitChildren(ctx);
			System.Reflection.MethodInfo m = visitor.GetType().GetMethod(method, new[] { ctx.GetType() });
			try
			{
				return m.Invoke(visitor, new object[] { ctx });
			}
			catch (System.Reflection.TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		public class Import_declarationsContext : ParserRuleContext
		{
			public Import_declarationsContext(ParserRuleContext parent) : base(parent) { }

			public virtual java.util.List import_declaration() { return toList(getRuleContexts<Import_declarationContext>()); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitImport_declarations", this); }
		}

		public class Import_declarationContext : ParserRuleContext
		{
			public Import_declarationContext(ParserRuleContext parent) : base(parent) { }

			public virtual TerminalNode PATH() { return getToken(FmScoreParser.PATH, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitImport_declaration", this); }
		}

		public class ProgramContext : ParserRuleContext
		{
			public ProgramContext(ParserRuleContext parent) : base(parent) { }

			public virtual Import_declarationsContext import_declarations() { return getRuleContext<Import_declarationsContext>(0); }

			public virtual TerminalNode EOF() { return getToken(Token__Fields.EOF, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitProgram", this); }
		}

		public class ContextContext : ParserRuleContext
		{
			public ContextContext(ParserRuleContext parent) : base(parent) { }

			public virtual ContextDeclarationContext contextDeclaration() { return getRuleContext<ContextDeclarationContext>(0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitContext", this); }
		}

		public class ContextDeclarationContext : ParserRuleContext
		{
			public ContextDeclarationContext(ParserRuleContext parent) : base(parent) { }

			public virtual TerminalNode IDENTIFIER() { return getToken(FmScoreParser.IDENTIFIER, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitContextDeclaration", this); }
		}

		public class StatementsContext : ParserRuleContext
		{
			public StatementsContext(ParserRuleContext parent) : base(parent) { }

			public virtual java.util.List statement() { return toList(getRuleContexts<StatementContext>()); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitStatements", this); }
		}

		public class StatementContext : ParserRuleContext
		{
			public StatementContext(ParserRuleContext parent) : base(parent) { }

			public virtual TerminalNode IDENTIFIER() { return getToken(FmScoreParser.IDENTIFIER, 0); }

			public virtual ExpressionContext expression() { return getRuleContext<ExpressionContext>(0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitStatement", this); }
		}

		public class Parameter_declarationsContext : ParserRuleContext
		{
			public Parameter_declarationsContext(ParserRuleContext parent) : base(parent) { }
		}

		public class ParameterDeclarationsContext : Parameter_declarationsContext
		{
			public ParameterDeclarationsContext(ParserRuleContext parent) : base(parent) { }

			public virtual java.util.List expression() { return toList(getRuleContexts<ExpressionContext>()); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitParameterDeclarations", this); }
		}

		public class ExpressionContext : ParserRuleContext
		{
			public ExpressionContext(ParserRuleContext parent) : base(parent) { }
		}

		public class ParensContext : ExpressionContext
		{
			public ParensContext(ParserRuleContext parent) : base(parent) { }

			public virtual ExpressionContext expression() { return getRuleContext<ExpressionContext>(0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitParens", this); }
		}

		public class PlusMinusContext : ExpressionContext
		{
			public ExpressionContext left;

			public Token op;

			public ExpressionContext right;

			public PlusMinusContext(ParserRuleContext parent) : base(parent) { }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitPlusMinus", this); }
		}

		public class MulDivContext : ExpressionContext
		{
			public ExpressionContext left;

			public Token op;

			public ExpressionContext right;

			public MulDivContext(ParserRuleContext parent) : base(parent) { }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitMulDiv", this); }
		}

		public class ExponentContext : ExpressionContext
		{
			public ExpressionContext left;

			public Token op;

			public ExpressionContext right;

			public ExponentContext(ParserRuleContext parent) : base(parent) { }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitExponent", this); }
		}

		public class TernaryContext : ExpressionContext
		{
			public ExpressionContext condition;

			public ExpressionContext left;

			public ExpressionContext right;

			public TernaryContext(ParserRuleContext parent) : base(parent) { }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitTernary", this); }
		}

		public class IndirectContext : ExpressionContext
		{
			public IndirectContext(ParserRuleContext parent) : base(parent) { }

			public virtual TerminalNode IDENTIFIER() { return getToken(FmScoreParser.IDENTIFIER, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitIndirect", this); }
		}

		public class TimeSeriesContext : ExpressionContext
		{
			public TimeSeriesContext(ParserRuleContext parent) : base(parent) { }

			public virtual TerminalNode IDENTIFIER() { return getToken(FmScoreParser.IDENTIFIER, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitTimeSeries", this); }
		}

		public class SettingContext : ExpressionContext
		{
			public SettingContext(ParserRuleContext parent) : base(parent) { }

			public virtual TerminalNode IDENTIFIER() { return getToken(FmScoreParser.IDENTIFIER, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitSetting", this); }
		}

		public class RegexContext : ExpressionContext
		{
			public RegexContext(ParserRuleContext parent) : base(parent) { }

			public virtual TerminalNode REGEX() { return getToken(FmScoreParser.REGEX, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitRegex", this); }
		}

		public class RegexTreeContext : ExpressionContext
		{
			public RegexTreeContext(ParserRuleContext parent) : base(parent) { }

			public virtual TerminalNode REGEX_TREE() { return getToken(FmScoreParser.REGEX_TREE, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitRegexTree", this); }
		}

		public class IntegerContext : ExpressionContext
		{
			public IntegerContext(ParserRuleContext parent) : base(parent) { }

			public virtual TerminalNode INT() { return getToken(FmScoreParser.INT, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitInteger", this); }
		}

		public class RealContext : ExpressionContext
		{
			public RealContext(ParserRuleContext parent) : base(parent) { }

			public virtual TerminalNode FLOAT() { return getToken(FmScoreParser.FLOAT, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitReal", this); }
		}

		public class FunctionCallContext : ExpressionContext
		{
			public FunctionCallContext(ParserRuleContext parent) : base(parent) { }

			public virtual TerminalNode IDENTIFIER() { return getToken(FmScoreParser.IDENTIFIER, 0); }

			public virtual Parameter_declarationsContext parameter_declarations() { return getRuleContext<Parameter_declarationsContext>(0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitFunctionCall", this); }
		}

		public class VariableContext : ExpressionContext
		{
			public VariableContext(ParserRuleContext parent) : base(parent) { }

			public virtual TerminalNode IDENTIFIER() { return getToken(FmScoreParser.IDENTIFIER, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitVariable", this); }
		}

		private static java.util.List toList<T>(System.Collections.Generic.List<T> items)
		{
			var list = new java.util.ArrayList();
			foreach (T item in items)
				list.add(item);
			return list;
		}
	}
}
