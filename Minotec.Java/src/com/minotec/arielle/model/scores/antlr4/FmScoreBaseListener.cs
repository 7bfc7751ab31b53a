/*
 * Supplies do-nothing defaults for the two ways of consuming an FmScore parse tree, so a subclass
 * overrides only the rules it cares about. FmScoreBaseListener is driven by a tree walker. The
 * walker calls an enter hook as it descends into each rule node and an exit hook as it leaves, and
 * these hooks return nothing, so any state they build must live in the subclass.
 * FmScoreBaseVisitor is driven by the subclass itself: each visit method returns a value, and the
 * default hands control down to the node's children through visitChildren. Neither class declares
 * fields, so an instance carries no state of its own between walks.
 */
using System;
namespace com.minotec.arielle.model.scores.antlr4
{
	/// <summary>
	/// Implements FmScoreListener with empty bodies for every callback, so an override never needs
	/// to call the base version, and any hook left alone simply ignores those nodes. With ANTLR's
	/// ParseTreeWalker, enterEveryRule runs just before the rule-specific enter hook and
	/// exitEveryRule just after the rule-specific exit hook.
	/// </summary>
	public class FmScoreBaseListener : global::java.lang.Object, FmScoreListener
	{
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(15)]
        public FmScoreBaseListener()
        {
        }

        /// <summary>
        /// Enter hooks fire before any child of the node is walked and exit hooks fire after all of
        /// them, so work that depends on what the children produced belongs in the exit hook.
        /// </summary>
        public virtual void enterImport_declarations(FmScoreParser.Import_declarationsContext ctx)
		{
		}

		public virtual void exitImport_declarations(FmScoreParser.Import_declarationsContext ctx)
		{
		}

		public virtual void enterImport_declaration(FmScoreParser.Import_declarationContext ctx)
		{
		}

		public virtual void exitImport_declaration(FmScoreParser.Import_declarationContext ctx)
		{
		}

		/// <summary>
		/// Because the walk is depth-first, a node's exit hook runs after the enter and exit hooks
		/// of everything beneath it. This lets a subclass push state in an enter hook and pop it in
		/// the matching exit hook.
		/// </summary>
		public virtual void enterProgram(FmScoreParser.ProgramContext ctx)
		{
		}

		public virtual void exitProgram(FmScoreParser.ProgramContext ctx)
		{
		}

		public virtual void enterContext(FmScoreParser.ContextContext ctx)
		{
		}

		public virtual void exitContext(FmScoreParser.ContextContext ctx)
		{
		}

		public virtual void enterContextDeclaration(FmScoreParser.ContextDeclarationContext ctx)
		{
		}

		public virtual void exitContextDeclaration(FmScoreParser.ContextDeclarationContext ctx)
		{
		}

		public virtual void enterStatements(FmScoreParser.StatementsContext ctx)
		{
		}

		public virtual void exitStatements(FmScoreParser.StatementsContext ctx)
		{
		}

		public virtual void enterStatement(FmScoreParser.StatementContext ctx)
		{
		}

		public virtual void exitStatement(FmScoreParser.StatementContext ctx)
		{
		}

		public virtual void enterParameterDeclarations(FmScoreParser.ParameterDeclarationsContext ctx)
		{
		}

		public virtual void exitParameterDeclarations(FmScoreParser.ParameterDeclarationsContext ctx)
		{
		}

		/// <summary>
		/// Each hook receives the exact context subclass, so an override can use that node's own
		/// child accessors without casting from ParserRuleContext.
		/// </summary>
		public virtual void enterParens(FmScoreParser.ParensContext ctx)
		{
		}

		public virtual void exitParens(FmScoreParser.ParensContext ctx)
		{
		}

		public virtual void enterPlusMinus(FmScoreParser.PlusMinusContext ctx)
		{
		}

		public virtual void exitPlusMinus(FmScoreParser.PlusMinusContext ctx)
		{
		}

		public virtual void enterIndirect(FmScoreParser.IndirectContext ctx)
		{
		}

		public virtual void exitIndirect(FmScoreParser.IndirectContext ctx)
		{
		}

		public virtual void enterRegexTree(FmScoreParser.RegexTreeContext ctx)
		{
		}

		public virtual void exitRegexTree(FmScoreParser.RegexTreeContext ctx)
		{
		}

		public virtual void enterReal(FmScoreParser.RealContext ctx)
		{
		}

		public virtual void exitReal(FmScoreParser.RealContext ctx)
		{
		}

		public virtual void enterInteger(FmScoreParser.IntegerContext ctx)
		{
		}

		public virtual void exitInteger(FmScoreParser.IntegerContext ctx)
		{
		}

		public virtual void enterMulDiv(FmScoreParser.MulDivContext ctx)
		{
		}

		public virtual void exitMulDiv(FmScoreParser.MulDivContext ctx)
		{
		}

		public virtual void enterSetting(FmScoreParser.SettingContext ctx)
		{
		}

		public virtual void exitSetting(FmScoreParser.SettingContext ctx)
		{
		}

		public virtual void enterTimeSeries(FmScoreParser.TimeSeriesContext ctx)
		{
		}

		public virtual void exitTimeSeries(FmScoreParser.TimeSeriesContext ctx)
		{
		}

		public virtual void enterRegex(FmScoreParser.RegexContext ctx)
		{
		}

		public virtual void exitRegex(FmScoreParser.RegexContext ctx)
		{
		}

		public virtual void enterFunctionCall(FmScoreParser.FunctionCallContext ctx)
		{
		}

		public virtual void exitFunctionCall(FmScoreParser.FunctionCallContext ctx)
		{
		}

		public virtual void enterVariable(FmScoreParser.VariableContext ctx)
		{
		}

		public virtual void exitVariable(FmScoreParser.VariableContext ctx)
		{
		}

		public virtual void enterTernary(FmScoreParser.TernaryContext ctx)
		{
		}

		public virtual void exitTernary(FmScoreParser.TernaryContext ctx)
		{
		}

		public virtual void enterExponent(FmScoreParser.ExponentContext ctx)
		{
		}

		public virtual void exitExponent(FmScoreParser.ExponentContext ctx)
		{
		}

		/// <summary>
		/// ParseTreeWalker calls this for every rule node, passing it as the common
		/// ParserRuleContext. It is a single place for logic that must apply to all rules alike,
		/// whatever their specific type.
		/// </summary>
		public virtual void enterEveryRule(global::org.antlr.v4.runtime.ParserRuleContext ctx)
		{
		}

		/// <summary>
		/// Runs after the rule-specific exit hook for the same node, so it is the last callback for
		/// that node before the walker moves on to the next sibling.
		/// </summary>
		public virtual void exitEveryRule(global::org.antlr.v4.runtime.ParserRuleContext ctx)
		{
		}

		/// <summary>
		/// Called once for each token leaf. Tokens get no enter/exit pair, so this is the only
		/// listener callback that sees individual tokens.
		/// </summary>
		public virtual void visitTerminal(global::org.antlr.v4.runtime.tree.TerminalNode node)
		{
		}

		/// <summary>
		/// The walker calls this for error nodes inserted during parser error recovery, in place of
		/// visitTerminal. Left empty, it lets a tree with syntax errors be walked with no signal
		/// here.
		/// </summary>
		public virtual void visitErrorNode(global::org.antlr.v4.runtime.tree.ErrorNode node)
		{
		}
	}
}
namespace com.minotec.arielle.model.scores.antlr4
{
	/// <summary>
	/// In Java this class is generic over a result type T, and the Signature attribute carries that
	/// form; here every visit method returns object in its place. visitChildren, inherited from
	/// AbstractParseTreeVisitor, starts from defaultResult(), which is null. It then visits each
	/// child in order and by default keeps only the latest child's result. Token leaves also yield
	/// defaultResult, so with no overrides at all every call returns null.
	/// </summary>
	[global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>Lorg/antlr/v4/runtime/tree/AbstractParseTreeVisitor<TT;>;Lcom/minotec/arielle/model/scores/antlr4/FmScoreVisitor<TT;>;")]
	public class FmScoreBaseVisitor : global::org.antlr.v4.runtime.tree.AbstractParseTreeVisitor, FmScoreVisitor
	{
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(15)]
        public FmScoreBaseVisitor()
        {
        }

        /// <summary>
        /// visitChildren reaches each child through its accept method, which calls back into the
        /// matching visit method here. Overriding one method therefore changes the value seen by
        /// every ancestor that is still using the default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(22)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$Import_declarationsContext;)TT;")]
        public virtual object visitImport_declarations(FmScoreParser.Import_declarationsContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(29)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$Import_declarationContext;)TT;")]
        public virtual object visitImport_declaration(FmScoreParser.Import_declarationContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(36)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$ProgramContext;)TT;")]
        public virtual object visitProgram(FmScoreParser.ProgramContext ctx)
		{
			// The default descends into every child. An override that must skip or reorder
			// children should call visit on the chosen children itself rather than calling
			// visitChildren.
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(43)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$ContextContext;)TT;")]
        public virtual object visitContext(FmScoreParser.ContextContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(50)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$ContextDeclarationContext;)TT;")]
        public virtual object visitContextDeclaration(FmScoreParser.ContextDeclarationContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(57)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$StatementsContext;)TT;")]
        public virtual object visitStatements(FmScoreParser.StatementsContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(64)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$StatementContext;)TT;")]
        public virtual object visitStatement(FmScoreParser.StatementContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(71)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$ParameterDeclarationsContext;)TT;")]
        public virtual object visitParameterDeclarations(FmScoreParser.ParameterDeclarationsContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(78)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$ParensContext;)TT;")]
        public virtual object visitParens(FmScoreParser.ParensContext ctx)
		{
			// Because aggregateResult keeps only the latest result, a node whose last child is a
			// token yields that token's null even when an earlier child produced a value. To pass
			// an inner value upward, visit that child directly.
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(85)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$PlusMinusContext;)TT;")]
        public virtual object visitPlusMinus(FmScoreParser.PlusMinusContext ctx)
		{
			// For nodes with several operand children, the default discards every result but the
			// last. Combining operand values needs an override that visits each operand and merges
			// the results.
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(92)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$IndirectContext;)TT;")]
        public virtual object visitIndirect(FmScoreParser.IndirectContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(99)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$RegexTreeContext;)TT;")]
        public virtual object visitRegexTree(FmScoreParser.RegexTreeContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(106)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$RealContext;)TT;")]
        public virtual object visitReal(FmScoreParser.RealContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(113)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$IntegerContext;)TT;")]
        public virtual object visitInteger(FmScoreParser.IntegerContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(120)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$MulDivContext;)TT;")]
        public virtual object visitMulDiv(FmScoreParser.MulDivContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(127)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$SettingContext;)TT;")]
        public virtual object visitSetting(FmScoreParser.SettingContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(134)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$TimeSeriesContext;)TT;")]
        public virtual object visitTimeSeries(FmScoreParser.TimeSeriesContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(141)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$RegexContext;)TT;")]
        public virtual object visitRegex(FmScoreParser.RegexContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(148)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$FunctionCallContext;)TT;")]
        public virtual object visitFunctionCall(FmScoreParser.FunctionCallContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(155)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$VariableContext;)TT;")]
        public virtual object visitVariable(FmScoreParser.VariableContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(162)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$TernaryContext;)TT;")]
        public virtual object visitTernary(FmScoreParser.TernaryContext ctx)
		{
			return visitChildren(ctx);
		}

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(169)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/arielle/model/scores/antlr4/FmScoreParser$ExponentContext;)TT;")]
        public virtual object visitExponent(FmScoreParser.ExponentContext ctx)
		{
			return visitChildren(ctx);
		}
	}
}
