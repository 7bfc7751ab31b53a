// Stand-in for the Java ANTLR 4 runtime API (org.antlr.v4.runtime, org.antlr.v4.runtime.tree) as generated
// parsers and their visitors call it, on Antlr4.Runtime.Standard: character input, tokens and the buffered
// token stream are the .NET runtime's; parse trees keep Java's shape (children as a java.util.List).
using System.Collections.Generic;
using System.Text;

namespace org.antlr.v4.runtime
{
    /// <summary>The characters of a script, read whole from a stream as UTF-8.</summary>
    public class ANTLRInputStream : java.lang.Object
    {
        internal readonly Antlr4.Runtime.AntlrInputStream input;

        public ANTLRInputStream(java.io.InputStream input)
        {
            byte[] bytes = com.google.common.io.ByteStreams.toByteArray(input);
            this.input = new Antlr4.Runtime.AntlrInputStream(new UTF8Encoding(false).GetString(bytes));
        }

        /// <summary>The character at a position (-1 past the end).</summary>
        public virtual int charAt(int index)
        {
            return index < input.Size ? input.GetText(new Antlr4.Runtime.Misc.Interval(index, index))[0] : -1;
        }

        public virtual string getText(int start, int stop)
        {
            return input.GetText(new Antlr4.Runtime.Misc.Interval(start, stop));
        }
    }

    public interface Token
    {
        int getType();

        string getText();

        int getLine();

        int getCharPositionInLine();
    }

    public static class Token__Fields
    {
        public const int EOF = -1;
    }

    /// <summary>A token as the .NET runtime holds it, seen through Java's Token interface.</summary>
    public class CommonToken : java.lang.Object, Token
    {
        internal readonly Antlr4.Runtime.IToken token;

        public CommonToken(int type, string text, int line, int charPositionInLine)
        {
            token = new Antlr4.Runtime.CommonToken(type, text) { Line = line, Column = charPositionInLine };
        }

        internal CommonToken(Antlr4.Runtime.IToken token)
        {
            this.token = token;
        }

        public virtual int getType() { return token.Type; }

        public virtual string getText() { return token.Text; }

        public virtual int getLine() { return token.Line; }

        public virtual int getCharPositionInLine() { return token.Column; }

        public override string toString()
        {
            return "[@" + token.TokenIndex + ",'" + token.Text + "'<" + token.Type + ">," + token.Line + ":" + token.Column + "]";
        }
    }

    /// <summary>A source of tokens: a lexer gives the next token, an EOF token at the end.</summary>
    public abstract class Lexer : java.lang.Object
    {
        protected readonly ANTLRInputStream input;

        protected Lexer(ANTLRInputStream input)
        {
            this.input = input;
        }

        public abstract Token nextToken();

        internal Antlr4.Runtime.ITokenSource asTokenSource()
        {
            return new Source(this);
        }

        private sealed class Source : Antlr4.Runtime.ITokenSource
        {
            private readonly Lexer lexer;

            private Antlr4.Runtime.IToken last;

            internal Source(Lexer lexer)
            {
                this.lexer = lexer;
            }

            public Antlr4.Runtime.IToken NextToken()
            {
                last = ((CommonToken)lexer.nextToken()).token;
                return last;
            }

            public int Line => last?.Line ?? 1;

            public int Column => last?.Column ?? 0;

            public Antlr4.Runtime.ICharStream InputStream => lexer.input.input;

            public string SourceName => "<script>";

            public Antlr4.Runtime.ITokenFactory TokenFactory { get; set; } = Antlr4.Runtime.CommonTokenFactory.Default;
        }
    }

    /// <summary>The buffered token stream of the .NET runtime over a lexer.</summary>
    public class CommonTokenStream : java.lang.Object
    {
        internal readonly Antlr4.Runtime.CommonTokenStream stream;

        public CommonTokenStream(Lexer tokenSource)
        {
            stream = new Antlr4.Runtime.CommonTokenStream(tokenSource.asTokenSource());
        }

        /// <summary>The k-th token ahead (1 is the current one).</summary>
        public virtual Token LT(int k)
        {
            return new CommonToken(stream.LT(k));
        }

        public virtual void consume()
        {
            stream.Consume();
        }
    }

    public class RecognitionException : java.lang.RuntimeException
    {
        public RecognitionException(string message) : base(message) { }
    }

    /// <summary>A rule's node in the parse tree: its children in order, and its first and last tokens.</summary>
    public class ParserRuleContext : java.lang.Object, tree.ParseTree
    {
        public java.util.List children;

        public Token start;

        public Token stop;

        public virtual void addChild(tree.ParseTree child)
        {
            if (children == null)
                children = new java.util.ArrayList();
            children.add(child);
        }

        public virtual Token getStart() { return start; }

        public virtual Token getStop() { return stop; }

        public virtual tree.ParseTree getChild(int i)
        {
            return children == null || i < 0 || i >= children.size() ? null : (tree.ParseTree)children.get(i);
        }

        public virtual int getChildCount()
        {
            return children == null ? 0 : children.size();
        }

        /// <summary>The i-th child token of a type, or null.</summary>
        public virtual tree.TerminalNode getToken(int ttype, int i)
        {
            int seen = 0;
            for (int c = 0; c < getChildCount(); c++)
            {
                if (getChild(c) is tree.TerminalNode t && t.getSymbol().getType() == ttype && seen++ == i)
                    return t;
            }
            return null;
        }

        /// <summary>The i-th child rule node of a context type, or null.</summary>
        public virtual T getRuleContext<T>(int i) where T : ParserRuleContext
        {
            int seen = 0;
            for (int c = 0; c < getChildCount(); c++)
            {
                if (getChild(c) is T t && seen++ == i)
                    return t;
            }
            return null;
        }

        /// <summary>The text of all tokens below this node, without the hidden whitespace between them.</summary>
        public virtual string getText()
        {
            var sb = new StringBuilder();
            for (int c = 0; c < getChildCount(); c++)
                sb.Append(getChild(c).getText());
            return sb.ToString();
        }

        public virtual object accept(tree.ParseTreeVisitor visitor)
        {
            return visitor.visitChildren(this);
        }

        public override string toString()
        {
            return getText();
        }
    }
}

namespace org.antlr.v4.runtime.tree
{
    public interface ParseTree
    {
        string getText();

        object accept(ParseTreeVisitor visitor);
    }

    public interface TerminalNode : ParseTree
    {
        Token getSymbol();
    }

    public interface ErrorNode : TerminalNode
    {
    }

    public class TerminalNodeImpl : java.lang.Object, TerminalNode
    {
        public Token symbol;

        public TerminalNodeImpl(Token symbol)
        {
            this.symbol = symbol;
        }

        public virtual Token getSymbol() { return symbol; }

        public virtual string getText() { return symbol.getText(); }

        public virtual object accept(ParseTreeVisitor visitor)
        {
            return visitor.visitTerminal(this);
        }

        public override string toString()
        {
            return symbol.getText();
        }
    }

    public interface ParseTreeVisitor
    {
        object visitChildren(runtime.ParserRuleContext node);

        object visitTerminal(TerminalNode node);
    }

    public interface ParseTreeListener
    {
        void visitTerminal(TerminalNode node);

        void visitErrorNode(ErrorNode node);

        void enterEveryRule(runtime.ParserRuleContext ctx);

        void exitEveryRule(runtime.ParserRuleContext ctx);
    }

    /// <summary>
    /// The default visitor: visiting a node visits its children in order and gives the last child's result
    /// (Java ANTLR's aggregateResult); terminals give the default result (null).
    /// </summary>
    public abstract class AbstractParseTreeVisitor : java.lang.Object, ParseTreeVisitor
    {
        public virtual object visit(ParseTree tree)
        {
            return tree.accept(this);
        }

        public virtual object visitChildren(runtime.ParserRuleContext node)
        {
            object result = defaultResult();
            int n = node.getChildCount();
            for (int i = 0; i < n; i++)
            {
                if (!shouldVisitNextChild(node, result))
                    break;
                object childResult = node.getChild(i).accept(this);
                result = aggregateResult(result, childResult);
            }
            return result;
        }

        public virtual object visitTerminal(TerminalNode node)
        {
            return defaultResult();
        }

        protected virtual object defaultResult()
        {
            return null;
        }

        protected virtual object aggregateResult(object aggregate, object nextResult)
        {
            return nextResult;
        }

        protected virtual bool shouldVisitNextChild(runtime.ParserRuleContext node, object currentResult)
        {
            return true;
        }
    }
}
