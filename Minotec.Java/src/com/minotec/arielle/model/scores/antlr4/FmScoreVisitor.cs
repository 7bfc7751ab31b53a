// Written for the build: the fmscore grammar's generated visitor interface is missing from the sources.
// One visit method per rule and labeled alternative of the grammar (see FmScoreParser).
namespace com.minotec.arielle.model.scores.antlr4
{
	/// <summary>
	/// Every method returns object, so each implementation decides what a visit yields (a computed
	/// value, another tree or null) and callers cast it. An implementing class has to supply all of
	/// these methods, since none has a default body, along with the generic entry points that the
	/// ANTLR runtime's ParseTreeVisitor declares.
	/// </summary>
	public interface FmScoreVisitor : global::org.antlr.v4.runtime.tree.ParseTreeVisitor
	{
		/// <summary>
		/// Each method takes exactly one context type, so a visitor cannot catch several node kinds
		/// in one method; shared handling has to be called from each of them.
		/// </summary>
		object visitImport_declarations(FmScoreParser.Import_declarationsContext ctx);

		object visitImport_declaration(FmScoreParser.Import_declarationContext ctx);

		object visitProgram(FmScoreParser.ProgramContext ctx);

		object visitContext(FmScoreParser.ContextContext ctx);

		object visitContextDeclaration(FmScoreParser.ContextDeclarationContext ctx);

		object visitStatements(FmScoreParser.StatementsContext ctx);

		object visitStatement(FmScoreParser.StatementContext ctx);

		object visitParameterDeclarations(FmScoreParser.ParameterDeclarationsContext ctx);

		object visitParens(FmScoreParser.ParensContext ctx);

		object visitPlusMinus(FmScoreParser.PlusMinusContext ctx);

		object visitIndirect(FmScoreParser.IndirectContext ctx);

		object visitRegexTree(FmScoreParser.RegexTreeContext ctx);

		object visitReal(FmScoreParser.RealContext ctx);

		object visitInteger(FmScoreParser.IntegerContext ctx);

		object visitMulDiv(FmScoreParser.MulDivContext ctx);

		object visitSetting(FmScoreParser.SettingContext ctx);

		object visitTimeSeries(FmScoreParser.TimeSeriesContext ctx);

		object visitRegex(FmScoreParser.RegexContext ctx);

		object visitFunctionCall(FmScoreParser.FunctionCallContext ctx);

		object visitVariable(FmScoreParser.VariableContext ctx);

		object visitTernary(FmScoreParser.TernaryContext ctx);

		object visitExponent(FmScoreParser.ExponentContext ctx);
	}
}
