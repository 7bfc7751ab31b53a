// Written for the build: the fmscore grammar's generated listener interface is missing from the sources.
// An enter and an exit callback per rule and labeled alternative of the grammar (see FmScoreParser).
namespace com.minotec.arielle.model.scores.antlr4
{
	/// <summary>
	/// Each rule and labeled alternative gets an enter/exit pair; the bare expression and
	/// parameter_declarations rules have none, only their labels do.
	/// </summary>
	public interface FmScoreListener : global::org.antlr.v4.runtime.tree.ParseTreeListener
	{
		/// <summary>
		/// Import_declarations wraps the imports at the head of the program, and is there even when
		/// there are none.
		/// </summary>
		void enterImport_declarations(FmScoreParser.Import_declarationsContext ctx);

		void exitImport_declarations(FmScoreParser.Import_declarationsContext ctx);

		void enterImport_declaration(FmScoreParser.Import_declarationContext ctx);

		void exitImport_declaration(FmScoreParser.Import_declarationContext ctx);

		/// <summary>
		/// Program is the root, holding the imports, then statement runs and context declarations,
		/// then EOF.
		/// </summary>
		void enterProgram(FmScoreParser.ProgramContext ctx);

		void exitProgram(FmScoreParser.ProgramContext ctx);

		/// <summary>
		/// Context is the whole "context NAME ;", ContextDeclaration only the node holding its
		/// identifier.
		/// </summary>
		void enterContext(FmScoreParser.ContextContext ctx);

		void exitContext(FmScoreParser.ContextContext ctx);

		void enterContextDeclaration(FmScoreParser.ContextDeclarationContext ctx);

		void exitContextDeclaration(FmScoreParser.ContextDeclarationContext ctx);

		/// <summary>
		/// Statements is one run of statements between context declarations.
		/// </summary>
		void enterStatements(FmScoreParser.StatementsContext ctx);

		void exitStatements(FmScoreParser.StatementsContext ctx);

		void enterStatement(FmScoreParser.StatementContext ctx);

		void exitStatement(FmScoreParser.StatementContext ctx);

		/// <summary>
		/// ParameterDeclarations is the argument list of a FunctionCall, its expressions separated
		/// by comma tokens.
		/// </summary>
		void enterParameterDeclarations(FmScoreParser.ParameterDeclarationsContext ctx);

		void exitParameterDeclarations(FmScoreParser.ParameterDeclarationsContext ctx);

		void enterParens(FmScoreParser.ParensContext ctx);

		void exitParens(FmScoreParser.ParensContext ctx);

		void enterPlusMinus(FmScoreParser.PlusMinusContext ctx);

		void exitPlusMinus(FmScoreParser.PlusMinusContext ctx);

		/// <summary>
		/// Indirect, TimeSeries and Setting are an identifier after '&amp;', '$' and '#'
		/// respectively.
		/// </summary>
		void enterIndirect(FmScoreParser.IndirectContext ctx);

		void exitIndirect(FmScoreParser.IndirectContext ctx);

		/// <summary>
		/// RegexTree and Regex hold a single pattern token, still carrying its '%' or '~' marker.
		/// </summary>
		void enterRegexTree(FmScoreParser.RegexTreeContext ctx);

		void exitRegexTree(FmScoreParser.RegexTreeContext ctx);

		void enterReal(FmScoreParser.RealContext ctx);

		void exitReal(FmScoreParser.RealContext ctx);

		void enterInteger(FmScoreParser.IntegerContext ctx);

		void exitInteger(FmScoreParser.IntegerContext ctx);

		void enterMulDiv(FmScoreParser.MulDivContext ctx);

		void exitMulDiv(FmScoreParser.MulDivContext ctx);

		void enterSetting(FmScoreParser.SettingContext ctx);

		void exitSetting(FmScoreParser.SettingContext ctx);

		void enterTimeSeries(FmScoreParser.TimeSeriesContext ctx);

		void exitTimeSeries(FmScoreParser.TimeSeriesContext ctx);

		void enterRegex(FmScoreParser.RegexContext ctx);

		void exitRegex(FmScoreParser.RegexContext ctx);

		void enterFunctionCall(FmScoreParser.FunctionCallContext ctx);

		void exitFunctionCall(FmScoreParser.FunctionCallContext ctx);

		void enterVariable(FmScoreParser.VariableContext ctx);

		void exitVariable(FmScoreParser.VariableContext ctx);

		/// <summary>
		/// Ternary has condition, left and right expressions and binds looser than every operator.
		/// </summary>
		void enterTernary(FmScoreParser.TernaryContext ctx);

		void exitTernary(FmScoreParser.TernaryContext ctx);

		/// <summary>
		/// Exponent groups to the right, unlike MulDiv and PlusMinus.
		/// </summary>
		void enterExponent(FmScoreParser.ExponentContext ctx);

		void exitExponent(FmScoreParser.ExponentContext ctx);
	}
}
