/*
 * Evaluates a parsed score script by walking its ANTLR parse tree and turning each node into an
 * FmVariable. Arithmetic and ternary nodes visit their subtrees and combine the results. Leaf
 * nodes read literals, named variables, regex matches, monitoring time series or workload
 * settings. Statements and context declarations write into the VirtualMachineState held in
 * vmState, and imports run another script against that same state. Function calls are resolved by
 * reflection through FunctionCallUtil, which tries several argument shapes before giving up.
 */
using System;
using org.antlr.v4.runtime.tree;
using com.minotec.arielle.model.scores.antlr4;
using com.minotec.arielle.model.types;
using com.minotec.arielle.monitoring;
using com.google.common.@base;
using com.google.common.collect;
using org.slf4j;

namespace  com.minotec.arielle.model.scores{

    /// <summary>
    /// Each visitor method returns an FmVariable. Statement, context and import nodes return
    /// FmTemporaryVariable.ZeroInstance, because their effect goes into vmState rather than into
    /// the returned value.
    /// </summary>
    public class ScoreVisitor : com.minotec.arielle.model.scores.antlr4.FmScoreBaseVisitor{

        private static Logger logger = LoggerFactory.getLogger(typeof(ScoreVisitor));
        private static Logger log = LoggerFactory.getLogger(typeof(ScoreVisitor));
        
        /// <summary>
        /// Stored but not read by any method here; imports take their mode from vmState.getVmMode()
        /// instead.
        /// </summary>
        private readonly EvaluationMode vmMode;
        /// <summary>
        /// Shared with nested import evaluations, so every script in one evaluation reads and
        /// writes the same variables.
        /// </summary>
        private readonly VirtualMachineState vmState;
        /// <summary>
        /// Used only as the anchor for getResourceAsStream when loading imported scripts.
        /// </summary>
        private readonly java.lang.Class clazz;
        /// <summary>
        /// Relative import paths are resolved against this source.
        /// </summary>
        private ScriptSource scriptSource;
        /// <summary>
        /// Maps series keys, parsed by SeriesKeyUtil, to ImmutableLists of Double values. May be
        /// null, in which case every time-series lookup yields an empty array.
        /// </summary>
        private readonly ImmutableMap rawMonitoringData;

        /// <summary>
        /// Only clazz is checked for null. The other arguments are stored as given, and a null one
        /// fails later, at the first node that uses it.
        /// </summary>
        public ScoreVisitor(EvaluationMode vmMode, VirtualMachineState vmState, java.lang.Class clazz, ScriptSource scriptSource, ImmutableMap rawMonitoringData) {
            Preconditions.checkNotNull(clazz);
            this.vmMode = vmMode;
            this.vmState = vmState;
            this.clazz = clazz;
            this.scriptSource = scriptSource;
            this.rawMonitoringData = rawMonitoringData;
        }

        /// <summary>
        /// Has no monitoring data, so time-series nodes evaluate to empty arrays.
        /// </summary>
        public ScoreVisitor(EvaluationMode vmMode, VirtualMachineState vmState, java.lang.Class clazz, ScriptSource scriptSource)
            : this(vmMode, vmState, clazz, scriptSource, (ImmutableMap)null)
        {
        }

        public virtual ScriptSource getScriptSource() {
            return this.scriptSource;
        }

        /// <summary>
        /// Visits the children of the parameter list in order and skips comma tokens, so "f(a, 2)"
        /// yields the values of a and 2, in that order.
        /// </summary>
        private java.util.List evaluateParameters( com.minotec.arielle.model.scores.antlr4.FmScoreParser.FunctionCallContext ctx) {
            var paramList = Lists.newArrayList();
            java.util.Iterator iterator = ctx.parameter_declarations().children.iterator();
            while (iterator.hasNext())
            {
                var child = (ParseTree)iterator.next();
                if (child.getText() == ",")
                    continue;

                paramList.add(visit(child));
            }

            return paramList;
        }

        /// <summary>
        /// Both operands are evaluated before the operator is checked, so errors inside an operand
        /// surface before an unknown-operator error.
        /// </summary>
        public virtual FmVariable visitExponent( com.minotec.arielle.model.scores.antlr4.FmScoreParser.ExponentContext ctx) {
            FmVariable left = (FmVariable)this.visit(ctx.left);
            FmVariable right = (FmVariable)this.visit(ctx.right);

            // Token type 2 is the only operator accepted here; any other type throws
            // IllegalArgumentException with the operator text.
            if (ctx.op.getType() == 2) {
                return left.exponent(right);
            }
            string message = new java.lang.StringBuilder().append("Unknown operation ").append(ctx.op.getText()).toString();
            throw new java.lang.IllegalArgumentException(message);
        }

        /// <summary>
        /// Only the chosen branch is visited. The test is strictly greater than zero, so a
        /// condition of 0 or -1 picks the right branch.
        /// </summary>
        public virtual FmVariable visitTernary( com.minotec.arielle.model.scores.antlr4.FmScoreParser.TernaryContext ctx) {
            FmVariable condition = (FmVariable)this.visit(ctx.condition);
            return condition.doubleValue() > 0 ? (FmVariable)this.visit(ctx.left) : (FmVariable)this.visit(ctx.right);
        }

        public virtual FmVariable visitVariable( com.minotec.arielle.model.scores.antlr4.FmScoreParser.VariableContext ctx) {
            TerminalNode identifierNode = ctx.IDENTIFIER();
            string name = identifierNode.getText();
            FmVariable fmVariable = this.vmState.dereferenceVariable(name);
            return fmVariable;
        }

        /// <summary>
        /// Resolution runs in three passes against static methods, and the first non-null match
        /// wins. The first pass uses the arguments in numeric form, the second uses them regrouped,
        /// and the third tries varargs methods.
        /// </summary>
        public virtual FmVariable visitFunctionCall( com.minotec.arielle.model.scores.antlr4.FmScoreParser.FunctionCallContext ctx) {
            string functionCallName = ctx.IDENTIFIER().getText();
            java.util.List methodNameMatches = FunctionCallUtil.getMethodNameMatches(functionCallName, false);
            // Fetched with the flag set to true and used only in the third, varargs pass.
            java.util.List varArgsVariables = FunctionCallUtil.getMethodNameMatches(functionCallName, true);


            // The name is checked before any argument is evaluated, so an unknown function never
            // evaluates its arguments.
            if (methodNameMatches.isEmpty()) {
                string message = new java.lang.StringBuilder().append("No such method ").append(functionCallName).toString();
                throw new java.lang.IllegalArgumentException(message);
            }

            java.util.List methodInvocationParameters = this.evaluateParameters(ctx);
            java.util.List methodInvocationNumberSet = FunctionCallUtil.evaluateNumbers(methodInvocationParameters);

            FunctionCallUtil.MethodMatch matchingMethod = FunctionCallUtil.searchForMatchingMethod(methodNameMatches, methodInvocationNumberSet);
            // Second pass: grouped arrays become FmGroupedVariable arrays. A value with one call
            // parameter is passed as that single item, one with several becomes a Number array,
            // and one with none adds nothing, which shifts the later arguments left. For example,
            // arguments holding [1.0] and [1.0, 2.0] become the list 1.0, Number[]{1.0, 2.0}.
            if (matchingMethod == null) {
                java.util.ArrayList grouppedParameters = new java.util.ArrayList();
                java.util.Iterator iterator = methodInvocationParameters.iterator();
                while (iterator.hasNext()) {
                    FmVariable methodInvocationParameter = (FmVariable)iterator.next();
                    ImmutableList parameters;
                    if (methodInvocationParameter is FmGroupedArrayVariable) {
                        parameters = ((FmGroupedArrayVariable)methodInvocationParameter).getNumbersGrouped();
                        grouppedParameters.add(parameters.toArray(new FmGroupedVariable[parameters.size()]));
                    }
                    else {
                        parameters = methodInvocationParameter.getCallParameters();
                        if (parameters.size() == 1) {
                            grouppedParameters.add(parameters.get(0));
                        }
                        else if (parameters.size() > 0) {
                            grouppedParameters.add(parameters.toArray(new java.lang.Number[parameters.size()]));
                        }
                    }
                }
                matchingMethod = FunctionCallUtil.searchForMatchingMethod(methodNameMatches, grouppedParameters);
            }
            if (matchingMethod == null) {
                matchingMethod = FunctionCallUtil.searchForMatchingVarArgsMethod(varArgsVariables, methodInvocationNumberSet);
            }
            if (matchingMethod != null) {
                try {
                    // The null target means the matched method is invoked as a static method. The
                    // result records the non-null arguments as its dependencies.
                    FmVariable resultBacker = (FmVariable)matchingMethod.getMethod().invoke(null, matchingMethod.getParametersArray());
                    resultBacker.setDependencies(FunctionCallUtil.setOfNonNulls(methodInvocationParameters));
                    FmVariable result = resultBacker;
                    return result;
                }
                catch ( java.lang.IllegalAccessException ex) {
                    throw new java.lang.RuntimeException(ex);
                }
                catch ( java.lang.reflect.InvocationTargetException ex2) {
                    throw new java.lang.RuntimeException(ex2);
                }
            }
            // Reached only when all three passes found no method. The error is logged with the
            // call text and then thrown.
            logger.error("No matching method found for: {}", (object)ctx.getText());
            string errorMessage = new java.lang.StringBuilder().append("no matching method found for function call ").append(ctx.getText()).toString();
            throw new java.lang.RuntimeException(errorMessage);
        }

        public virtual FmVariable visitRegex( com.minotec.arielle.model.scores.antlr4.FmScoreParser.RegexContext ctx) {
            // Drops the first character of the token text and passes the rest to vmState as a
            // pattern.
            string regex = ctx.REGEX().getText().Substring(1);
            return this.vmState.dereferenceAllMatchingRegex(regex);
        }

        public virtual FmVariable visitTimeSeries( com.minotec.arielle.model.scores.antlr4.FmScoreParser.TimeSeriesContext ctx) {
            // The identifier is mapped through VariableType and replaced by that type's own name,
            // and series keys are compared against this name.
            string name = VariableType.findByName(ctx.IDENTIFIER().getText()).getName();
            ImmutableList.Builder variables = new ImmutableList.Builder();
            if (this.rawMonitoringData != null) {
                // Keys are scanned in the map's iteration order, and only the first key whose
                // parsed variable type matches is used. Its values are wrapped one by one, and the
                // method returns at once.
                java.util.Iterator iterator = this.rawMonitoringData.keySet().iterator();
                while (iterator.hasNext()) {
                    string key = (string)iterator.next();
                    if (String.Equals(SeriesKeyUtil.parseByName(key).getVariableType().getName(), name)) {
                        java.util.Iterator iterator2 = ((ImmutableList)this.rawMonitoringData.get(key)).iterator();
                        while (iterator2.hasNext()) {
                            java.lang.Double value = (java.lang.Double)iterator2.next();
                            variables.add((object)new FmTemporaryVariable(value));
                        }
                        return new FmArrayVariable(variables.build());
                    }
                }
            }
            // Reached when there is no monitoring data or no key matches, and returns an empty
            // array.
            return new FmArrayVariable(variables.build());
        }

        public virtual FmVariable visitSetting( com.minotec.arielle.model.scores.antlr4.FmScoreParser.SettingContext ctx) {
            string settingName = ctx.IDENTIFIER().getText();
            BenchmarkRunState runState = this.vmState.getOriginalRunState();
            // Without an original run state the result is the scalar integer 0, not an array.
            if (runState == null) {
                return new FmTemporaryVariable(new java.lang.Integer(0));
            }
            // Values are collected in an ImmutableSet, so entries that are equal under
            // FmTemporaryVariable's equality appear only once.
            ImmutableSet.Builder variables = ImmutableSet.builder();
            java.util.Iterator iterator = runState.getAllWorkloads().iterator();
            while (iterator.hasNext()) {
                Workload workload = (Workload)iterator.next();
                ConcreteSetting concreteSetting = workload.getSettingByType(SettingType.valueOf(settingName));
                // Workloads that lack this setting add nothing.
                if (concreteSetting == null) {
                    continue;
                }
                try {
                    variables.add((object)new FmTemporaryVariable(new java.lang.Double(java.lang.Double.parseDouble(
                        concreteSetting.getStringValue()))));
                }
                catch ( java.lang.RuntimeException) {
                    log.error("failed to parse setting {}, skipping", (object)settingName);
                }
            }
            return new FmArrayVariable(variables.build().asList());
        }

        public virtual FmVariable visitMulDiv( com.minotec.arielle.model.scores.antlr4.FmScoreParser.MulDivContext ctx) {
            FmVariable left = (FmVariable)this.visit(ctx.left);
            FmVariable right = (FmVariable)this.visit(ctx.right);
            // Token type 3 multiplies and token type 4 divides; any other operator throws.
            if (ctx.op.getType() == 3) {
                return left.multiply(right);
            }
            if (ctx.op.getType() == 4) {
                return left.divide(right);
            }
            string message = new java.lang.StringBuilder().append("Unknown operation ").append(ctx.op.getText()).toString();
            throw new java.lang.IllegalArgumentException(message);
        }

        public virtual FmVariable visitInteger( com.minotec.arielle.model.scores.antlr4.FmScoreParser.IntegerContext ctx) {
            log.trace("method ScoreVisitor.visitReal({}) called", (object)ctx.INT().getText());
            // The literal is built with java.lang.Integer(String), which throws
            // NumberFormatException for text outside the int range.
            return new FmTemporaryVariable(new java.lang.Integer(ctx.INT().getText()));
        }

        public virtual FmVariable visitReal( com.minotec.arielle.model.scores.antlr4.FmScoreParser.RealContext ctx) {
            log.trace("method ScoreVisitor.visitReal({}) called", (object)ctx.FLOAT().getText());
            return new FmTemporaryVariable(new java.lang.Double(ctx.FLOAT().getText()));
        }

        public virtual FmVariable visitRegexTree( com.minotec.arielle.model.scores.antlr4.FmScoreParser.RegexTreeContext ctx) {
            // Same pattern as visitRegex: the first character is removed, and the rest is resolved
            // into a tree-shaped result.
            string regex = ctx.REGEX_TREE().getText().Substring(1);
            return this.vmState.dereferenceAllMatchingRegexToTreeStructure(regex);
        }

        public virtual FmVariable visitIndirect( com.minotec.arielle.model.scores.antlr4.FmScoreParser.IndirectContext ctx) {
            string ioName = ctx.IDENTIFIER().getText();
            // Resolves every variable that vmState groups under this identifier.
            return this.vmState.dereferenceAllOf(ioName);
        }

        public virtual FmVariable visitPlusMinus( com.minotec.arielle.model.scores.antlr4.FmScoreParser.PlusMinusContext ctx) {
            FmVariable left = (FmVariable)this.visit(ctx.left);
            FmVariable right = (FmVariable)this.visit(ctx.right);
            // Token type 5 adds and token type 6 subtracts; any other operator throws.
            if (ctx.op.getType() == 5) {
                return left.add(right);
            }
            if (ctx.op.getType() == 6) {
                return left.subtract(right);
            }
            string message = new java.lang.StringBuilder().append("Unknown operation ").append(ctx.op.getText()).toString();
            throw new java.lang.IllegalArgumentException(message);
        }

        public virtual FmVariable visitParens( com.minotec.arielle.model.scores.antlr4.FmScoreParser.ParensContext ctx) {
            FmVariable result = (FmVariable)this.visit(ctx.expression());
            logger.trace("eval {} = {}", (object)ctx.getText(), (object)result);
            return result;
        }

        public virtual FmVariable visitStatement(com.minotec.arielle.model.scores.antlr4.FmScoreParser.StatementContext ctx)
        {
            FmVariable ret;
            try
            {
                // Logs a line range when the statement spans several lines and a single line
                // number otherwise.
                if (ctx.getStart().getLine() != ctx.getStop().getLine())
                {
                    logger.trace("visiting line {}-{}: {}", new object[]
                    {
                            new java.lang.Integer(ctx.getStart().getLine()),
                            new java.lang.Integer(ctx.getStop().getLine()),
                            ctx.getText()
                    });
                }
                else
                {
                    logger.trace("visiting line {}: {}", new java.lang.Integer(ctx.getStop().getLine()), ctx.getText());
                }
                // A statement without an identifier is not evaluated at all. One with an
                // identifier stores its expression value under that name in vmState.
                if (ctx.IDENTIFIER() == null)
                {
                    ret = FmTemporaryVariable.ZeroInstance;
                }
                else
                {
                    string varname = ctx.IDENTIFIER().getText();
                    FmVariable backedResult = (FmVariable)this.visit(ctx.expression());
                    this.vmState.store(varname, backedResult);
                    ret = FmTemporaryVariable.ZeroInstance;
                }
            }
            catch (Exception e)
            {
                // The statement text is logged, and the bare throw rethrows the same exception
                // with its stack trace intact.
                logger.error("failed to calculate statement {}", ctx.getText(), e);
                throw;
            }
            return ret;
        }

        public virtual FmVariable visitContextDeclaration(com.minotec.arielle.model.scores.antlr4.FmScoreParser.ContextDeclarationContext ctx) {
            // The full text of the node, not just an identifier, becomes the context name.
            string contextName = ctx.getText();
            this.vmState.enterContext(contextName);
            return FmTemporaryVariable.ZeroInstance;
        }

        public virtual FmVariable visitImport_declaration(com.minotec.arielle.model.scores.antlr4.FmScoreParser.Import_declarationContext ctx)
        {
            string path = ctx.PATH().getText();
            ScoreEvaluator scoreEvaluator = new ScoreEvaluator(this.vmState.getVmMode());
            // Paths starting with "/" are used as written. Any other path is resolved against the
            // current script source, which must be bound to a source.
            if (!path.StartsWith("/", StringComparison.Ordinal))
            {
                Preconditions.checkNotNull(this.scriptSource.getSource(), "it is illegal to have non-bound source with relative import path");
                path = this.getScriptSource().resolveRelativePath(path);
            }
            logger.trace("importing fmscore {}", (object)path);
            // The script is loaded as a classpath resource relative to clazz, and a null stream
            // means it was not found.
            java.io.InputStream stream = this.clazz.getResourceAsStream(path);
            if (stream == null)
            {
                logger.error("could not find imported stream {}", (object)path);
                string message = new java.lang.StringBuilder().append("no such stream ").append(path).toString();
                throw new java.lang.IllegalStateException(message);
            }
            // The imported script is evaluated with this visitor's vmState, clazz and monitoring
            // data, so its stored variables land in the same state as the importing script.
            scoreEvaluator.evaluateImport(new ScriptStream(stream, path), this.vmState, this.clazz, this.rawMonitoringData);
            return FmTemporaryVariable.ZeroInstance;
        }

        /// <summary>
        /// Uses ScoreVisitor's own type for resource lookup and has no VM state and no monitoring
        /// data.
        /// </summary>
        public ScoreVisitor(EvaluationMode vmMode, ScriptSource scriptSource)
            : this(vmMode, null, typeof(ScoreVisitor), scriptSource)
        {
        }

        /// <summary>
        /// Returns a new VirtualMachineState built from the current one rather than the field
        /// itself, so callers get a separate object.
        /// </summary>
        public virtual VirtualMachineState getVirtualMachineState()
        {
            return new VirtualMachineState(this.vmState);
        }
    }

}
