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
	/// <summary>
	/// Each rule method records its first token with begin, adds terminal and rule children in
	/// source order, then records its last consumed token with end; operator precedence comes from
	/// the call chain expression, additive, multiplicative, power, primary, from loosest to
	/// tightest.
	/// </summary>
	public class FmScoreParser : java.lang.Object
	{
		public const int T__0 = 1, T__1 = 2, T__2 = 3, T__3 = 4, T__4 = 5, T__5 = 6, T__6 = 7, T__7 = 8, T__8 = 9,
			T__9 = 10, T__10 = 11, T__11 = 12, T__12 = 13, T__13 = 14, T__14 = 15, T__15 = 16, T__16 = 17,
			IDENTIFIER = 18, INT = 19, FLOAT = 20, REGEX = 21, REGEX_TREE = 22, PATH = 23;

		/// <summary>
		/// Only read through LT and consume; one token of lookahead is enough except where an
		/// IDENTIFIER may be followed by '=' or '('.
		/// </summary>
		private readonly CommonTokenStream tokens;

		public FmScoreParser(CommonTokenStream input)
		{
			tokens = input;
		}

		private Token current()
		{
			return tokens.LT(1);
		}

		/// <summary>
		/// The token consumed last, which end stores as a rule's stop.
		/// </summary>
		private Token previous()
		{
			return tokens.LT(-1);
		}

		private bool at(int type)
		{
			return current().getType() == type;
		}

		/// <summary>
		/// Checks, consumes and wraps one token as a child of ctx; a failure names a literal type
		/// by its text, so expecting T__11 reads "';'". EOF is matched but not consumed, leaving
		/// the stream at its end.
		/// </summary>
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

		/// <summary>
		/// Any type not listed, EOF included, prints as "&lt;EOF&gt;".
		/// </summary>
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

		/// <summary>
		/// begin must run before the rule consumes anything and end after its last match; for a
		/// rule that consumes nothing, such as import_declarations with no imports, stop is the
		/// token before start.
		/// </summary>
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
			var ctx = begin(new ProgramContext());
			// Imports are read only here, so an 'import' after a statement or context fails as
			// expecting an expression.
			ctx.addChild(import_declarations());
			// Context declarations and runs of statements alternate until the end of input.
			while (!at(Token__Fields.EOF))
			{
				if (at(T__13))
					ctx.addChild(context());
				else
					ctx.addChild(statements());
			}
			// The EOF token becomes the program's last child.
			match(ctx, Token__Fields.EOF);
			return end(ctx);
		}

		private Import_declarationsContext import_declarations()
		{
			var ctx = begin(new Import_declarationsContext());
			while (at(T__12))
				ctx.addChild(import_declaration());
			return end(ctx);
		}

		private Import_declarationContext import_declaration()
		{
			var ctx = begin(new Import_declarationContext());
			match(ctx, T__12);
			// A PATH always follows 'import' here, since the lexer reads the token after that word
			// as one.
			match(ctx, PATH);
			match(ctx, T__11);
			return end(ctx);
		}

		private ContextContext context()
		{
			var ctx = begin(new ContextContext());
			match(ctx, T__13);
			var declaration = begin(new ContextDeclarationContext());
			match(declaration, IDENTIFIER);
			ctx.addChild(end(declaration));
			match(ctx, T__11);
			return end(ctx);
		}

		private StatementsContext statements()
		{
			var ctx = begin(new StatementsContext());
			// At least one statement, stopping before 'context' or EOF: "a=1; context set; b=2;"
			// gives Statements, Context, Statements under Program.
			do
			{
				ctx.addChild(statement());
			}
			while (!at(Token__Fields.EOF) && !at(T__13));
			return end(ctx);
		}

		private StatementContext statement()
		{
			var ctx = begin(new StatementContext());
			// A lone ';' is an empty statement with only that terminal child.
			if (at(T__11))
			{
				match(ctx, T__11);
				return end(ctx);
			}
			// Two tokens of lookahead tell an assignment "x = 1;" from an expression statement
			// such as "x;" or "f(1);".
			if (at(IDENTIFIER) && tokens.LT(2).getType() == T__0)
			{
				match(ctx, IDENTIFIER);
				match(ctx, T__0);
			}
			ctx.addChild(expression());
			match(ctx, T__11);
			return end(ctx);
		}

		private ExpressionContext expression()
		{
			// The condition is parsed at additive level while the branches are full expressions,
			// so "a ? b : c ? d : e" nests the second ternary as the right branch.
			ExpressionContext condition = additive();
			if (!at(T__9))
				return condition;
			var ctx = new TernaryContext();
			// The start token comes from the condition, parsed before the '?' showed this was a
			// ternary.
			ctx.start = condition.start;
			ctx.condition = condition;
			ctx.addChild(condition);
			match(ctx, T__9);
			ctx.left = expression();
			ctx.addChild(ctx.left);
			match(ctx, T__10);
			ctx.right = expression();
			ctx.addChild(ctx.right);
			return end(ctx);
		}

		/// <summary>
		/// Fills the left, op and right public fields by reflection, so every binary context type
		/// must keep those three field names. The operand function sets associativity: passing the
		/// next tighter level keeps the caller's loop left-associative, passing power itself makes
		/// '^' right-associative.
		/// </summary>
		private ExpressionContext binary(ExpressionContext ctx, ExpressionContext left, System.Func<ExpressionContext> operand)
		{
			System.Type type = ctx.GetType();
			ctx.start = left.start;
			type.GetField("left").SetValue(ctx, left);
			ctx.addChild(left);
			Token op = current();
			// The operator is matched by its own type, so this match cannot fail; callers already
			// checked it.
			match(ctx, op.getType());
			type.GetField("op").SetValue(ctx, op);
			ExpressionContext right = operand();
			type.GetField("right").SetValue(ctx, right);
			ctx.addChild(right);
			return end(ctx);
		}

		private ExpressionContext additive()
		{
			ExpressionContext left = multiplicative();
			// "1-2-3" loops twice and builds PlusMinus(PlusMinus(1,2),3), that is -4.
			while (at(T__4) || at(T__5))
				left = binary(new PlusMinusContext(), left, multiplicative);
			return left;
		}

		private ExpressionContext multiplicative()
		{
			// '*' and '/' loop the same way as '+' and '-', one level tighter.
			ExpressionContext left = power();
			while (at(T__2) || at(T__3))
				left = binary(new MulDivContext(), left, power);
			return left;
		}

		private ExpressionContext power()
		{
			ExpressionContext left = primary();
			// Recursion instead of a loop: "2^3^2" is Exponent(2, Exponent(3,2)), that is 2^9 =
			// 512.
			if (at(T__1))
				return binary(new ExponentContext(), left, power);
			return left;
		}

		private ExpressionContext primary()
		{
			Token t = current();
			// A '-' reaches here only when the lexer did not join it to a number, as in "-x", and
			// then fails as expecting an expression.
			switch (t.getType())
			{
				case T__6:
					// Parens keeps its inner expression as a child between the two bracket
					// terminals.
					var parens = begin(new ParensContext());
					match(parens, T__6);
					parens.addChild(expression());
					match(parens, T__7);
					return end(parens);
				case INT:
					var integer = begin(new IntegerContext());
					match(integer, INT);
					return end(integer);
				case FLOAT:
					var real = begin(new RealContext());
					match(real, FLOAT);
					return end(real);
				case REGEX:
					var regex = begin(new RegexContext());
					match(regex, REGEX);
					return end(regex);
				case REGEX_TREE:
					var regexTree = begin(new RegexTreeContext());
					match(regexTree, REGEX_TREE);
					return end(regexTree);
				// '&', '$' and '#' each take exactly one IDENTIFIER.
				case T__14:
					var indirect = begin(new IndirectContext());
					match(indirect, T__14);
					match(indirect, IDENTIFIER);
					return end(indirect);
				case T__15:
					var timeSeries = begin(new TimeSeriesContext());
					match(timeSeries, T__15);
					match(timeSeries, IDENTIFIER);
					return end(timeSeries);
				case T__16:
					var setting = begin(new SettingContext());
					match(setting, T__16);
					match(setting, IDENTIFIER);
					return end(setting);
				case IDENTIFIER:
					// An identifier directly followed by '(' is a call; at least one argument is
					// required, since "f()" fails on the ')' in expression.
					if (tokens.LT(2).getType() == T__6)
					{
						var call = begin(new FunctionCallContext());
						match(call, IDENTIFIER);
						match(call, T__6);
						// The comma terminals sit among the argument expressions as children of
						// this node.
						var parameters = begin(new ParameterDeclarationsContext());
						parameters.addChild(expression());
						while (at(T__8))
						{
							match(parameters, T__8);
							parameters.addChild(expression());
						}
						call.addChild(end(parameters));
						match(call, T__7);
						return end(call);
					}
					var variable = begin(new VariableContext());
					match(variable, IDENTIFIER);
					return end(variable);
				default:
					throw error(t, "an expression");
			}
		}

		/// <summary>Runs the grammar's visitor method for a node (the visitor's own, most derived one).</summary>
		private static object dispatch(ParseTreeVisitor visitor, string method, ParserRuleContext ctx)
		{
			// Visitors other than FmScoreVisitor only walk the children.
			if (!(visitor is FmScoreVisitor))
				return visitor.visitChildren(ctx);
			// The method is looked up on the visitor's runtime type with this exact context type
			// as parameter, so the visitor's own override for the node is the one called.
			System.Reflection.MethodInfo m = visitor.GetType().GetMethod(method, new[] { ctx.GetType() });
			try
			{
				return m.Invoke(visitor, new object[] { ctx });
			}
			catch (System.Reflection.TargetInvocationException e)
			{
				// Rethrows the exception the visit method raised, with its own stack, instead of
				// the reflection wrapper; the throw after it is never reached.
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		public class Import_declarationsContext : ParserRuleContext
		{
			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitImport_declarations", this); }
		}

		public class Import_declarationContext : ParserRuleContext
		{
			/// <summary>
			/// getToken returns the first child terminal of that type, or null.
			/// </summary>
			public virtual TerminalNode PATH() { return getToken(FmScoreParser.PATH, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitImport_declaration", this); }
		}

		public class ProgramContext : ParserRuleContext
		{
			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitProgram", this); }
		}

		public class ContextContext : ParserRuleContext
		{
			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitContext", this); }
		}

		public class ContextDeclarationContext : ParserRuleContext
		{
			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitContextDeclaration", this); }
		}

		public class StatementsContext : ParserRuleContext
		{
			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitStatements", this); }
		}

		public class StatementContext : ParserRuleContext
		{
			/// <summary>
			/// Null in an expression statement, which has no assignment target among its direct
			/// children.
			/// </summary>
			public virtual TerminalNode IDENTIFIER() { return getToken(FmScoreParser.IDENTIFIER, 0); }

			/// <summary>
			/// getRuleContext returns the first child of that context type, here the statement's
			/// single expression.
			/// </summary>
			public virtual ExpressionContext expression() { return getRuleContext<ExpressionContext>(0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitStatement", this); }
		}

		/// <summary>
		/// Only its labeled subclass ParameterDeclarationsContext is ever created, and only that
		/// subclass has an accept.
		/// </summary>
		public class Parameter_declarationsContext : ParserRuleContext
		{
		}

		public class ParameterDeclarationsContext : Parameter_declarationsContext
		{
			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitParameterDeclarations", this); }
		}

		/// <summary>
		/// Base of every expression alternative; the parser builds only the labeled subclasses
		/// below.
		/// </summary>
		public class ExpressionContext : ParserRuleContext
		{
		}

		public class ParensContext : ExpressionContext
		{
			public virtual ExpressionContext expression() { return getRuleContext<ExpressionContext>(0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitParens", this); }
		}

		public class PlusMinusContext : ExpressionContext
		{
			/// <summary>
			/// Set by binary through reflection by these exact names.
			/// </summary>
			public ExpressionContext left;

			public Token op;

			public ExpressionContext right;


			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitPlusMinus", this); }
		}

		public class MulDivContext : ExpressionContext
		{
			public ExpressionContext left;

			public Token op;

			public ExpressionContext right;


			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitMulDiv", this); }
		}

		public class ExponentContext : ExpressionContext
		{
			public ExpressionContext left;

			public Token op;

			public ExpressionContext right;


			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitExponent", this); }
		}

		public class TernaryContext : ExpressionContext
		{
			/// <summary>
			/// Set directly by expression, not by binary.
			/// </summary>
			public ExpressionContext condition;

			public ExpressionContext left;

			public ExpressionContext right;


			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitTernary", this); }
		}

		public class IndirectContext : ExpressionContext
		{
			public virtual TerminalNode IDENTIFIER() { return getToken(FmScoreParser.IDENTIFIER, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitIndirect", this); }
		}

		public class TimeSeriesContext : ExpressionContext
		{
			public virtual TerminalNode IDENTIFIER() { return getToken(FmScoreParser.IDENTIFIER, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitTimeSeries", this); }
		}

		public class SettingContext : ExpressionContext
		{
			public virtual TerminalNode IDENTIFIER() { return getToken(FmScoreParser.IDENTIFIER, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitSetting", this); }
		}

		public class RegexContext : ExpressionContext
		{
			public virtual TerminalNode REGEX() { return getToken(FmScoreParser.REGEX, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitRegex", this); }
		}

		public class RegexTreeContext : ExpressionContext
		{
			public virtual TerminalNode REGEX_TREE() { return getToken(FmScoreParser.REGEX_TREE, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitRegexTree", this); }
		}

		public class IntegerContext : ExpressionContext
		{
			public virtual TerminalNode INT() { return getToken(FmScoreParser.INT, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitInteger", this); }
		}

		public class RealContext : ExpressionContext
		{
			public virtual TerminalNode FLOAT() { return getToken(FmScoreParser.FLOAT, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitReal", this); }
		}

		public class FunctionCallContext : ExpressionContext
		{
			public virtual TerminalNode IDENTIFIER() { return getToken(FmScoreParser.IDENTIFIER, 0); }

			/// <summary>
			/// Returns the ParameterDeclarationsContext child through its base type.
			/// </summary>
			public virtual Parameter_declarationsContext parameter_declarations() { return getRuleContext<Parameter_declarationsContext>(0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitFunctionCall", this); }
		}

		public class VariableContext : ExpressionContext
		{
			public virtual TerminalNode IDENTIFIER() { return getToken(FmScoreParser.IDENTIFIER, 0); }

			public override object accept(ParseTreeVisitor visitor) { return dispatch(visitor, "visitVariable", this); }
		}
	}
}
