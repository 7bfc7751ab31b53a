/*
 * Holds a pass formula path and a list of whole-run formula paths, and can rebase the relative
 * ones onto a directory. applyFormulas runs them through a strict-mode ScoreEvaluator against a
 * run state and raw monitoring data. Rebasing changes the stored paths in place, so applyFormulas
 * uses whatever the last rebase produced.
 */
using com.minotec.arielle.model;
using com.minotec.arielle.model.scores;
using com.google.common.collect;

namespace com.minotec.arielle.productdb
{
    public class ScoreFormulas
    {
        private string passFormula;
        private ImmutableList wholeRunFormulas;

        /// <summary>
        /// Prepends the root to any non-null path that does not start with "/". For example, root
        /// "scripts" turns "pass.js" into "scripts/pass.js", while "/opt/pass.js" stays as it is.
        /// Calling this twice prefixes relative paths twice.
        /// </summary>
        public virtual void applyDirectoryToRelativePaths(string relativeRoot)
        {
            if (this.isRelative(this.passFormula))
            {
                this.passFormula = relativeRoot + "/" + this.passFormula;
            }
            ImmutableList.Builder builder = ImmutableList.builder();
            for (int i = 0; i < this.wholeRunFormulas.size(); ++i)
            {
                string str = (string)this.wholeRunFormulas.get(i);
                if (this.isRelative(str))
                {
                    builder.add(relativeRoot + "/" + str);
                }
                else
                {
                    builder.add(str);
                }
            }
            this.wholeRunFormulas = builder.build();
        }

        public virtual string getPassFormula()
        {
            return this.passFormula;
        }

        public virtual ImmutableList getWholeRunFormulas()
        {
            return this.wholeRunFormulas;
        }

        private bool isRelative(string path)
        {
            // A null path counts as not relative, so an unset pass formula stays null through
            // rebasing.
            return path != null && !path.StartsWith("/", System.StringComparison.Ordinal);
        }

        public ScoreFormulas()
        {
            this.wholeRunFormulas = ImmutableList.of();
        }

        public virtual void setPassFormula(string passFormula)
        {
            this.passFormula = passFormula;
        }

        public virtual void setWholeRunFormulas(string[] wholeRunFormulas)
        {
            this.wholeRunFormulas = ImmutableList.copyOf(wholeRunFormulas);
        }

        public virtual void applyFormulas(BenchmarkRunState runState, ImmutableMap rawMonitoringData)
        {
            string passFormula = this.getPassFormula();
            ImmutableList wholeRunFormulas = this.getWholeRunFormulas();
            // A new evaluator is built on each call, so no evaluator state carries over between
            // runs.
            ScoreEvaluator scoreEvaluator = new ScoreEvaluator(EvaluationMode.StrictMode);
            scoreEvaluator.evaluate(runState, typeof(ScoreFormulas), passFormula, wholeRunFormulas, rawMonitoringData);
        }

        public override string ToString()
        {
            return "ScoreFormulas{passFormula='" + (this.passFormula ?? "null") + '\'' + ", wholeRunFormulas=" + this.wholeRunFormulas + '}';
        }
    }
}
