// Written for the build: the fmscore grammar's generated lexer is missing from the sources. It is written from
// its callers (ScoreEvaluator, ScoreVisitor) on the ANTLR runtime: operator token types are the ones
// ScoreVisitor tests ('^' 2, '*' 3, '/' 4, '+' 5, '-' 6), regex tokens carry a one-character marker that the
// visitor strips ('~' for REGEX, '%' for REGEX_TREE), and the word after "import" is a PATH.
using System.Text;
using org.antlr.v4.runtime;

namespace com.minotec.arielle.model.scores.antlr4
{
	/// <summary>
	/// Hand-written scanner over the base Lexer's input: it tracks its own position, line and
	/// column and returns one CommonToken per nextToken call.
	/// </summary>
	public class FmScoreLexer : Lexer
	{
		/// <summary>
		/// These values must stay equal to FmScoreParser's constants; each literal type T__n is its
		/// index in Literals plus one, which nextToken relies on.
		/// </summary>
		public const int T__0 = 1, T__1 = 2, T__2 = 3, T__3 = 4, T__4 = 5, T__5 = 6, T__6 = 7, T__7 = 8, T__8 = 9,
			T__9 = 10, T__10 = 11, T__11 = 12, T__12 = 13, T__13 = 14, T__14 = 15, T__15 = 16, T__16 = 17,
			IDENTIFIER = 18, INT = 19, FLOAT = 20, REGEX = 21, REGEX_TREE = 22, PATH = 23;

		/// <summary>The literal tokens in type order: "=" is T__0 (1) ... "#" is T__16 (17).</summary>
		internal static readonly string[] Literals = { "=", "^", "*", "/", "+", "-", "(", ")", ",", "?", ":", ";", "import", "context", "&", "$", "#" };

		private int pos;

		private int line = 1;

		private int column;

		/// <summary>
		/// Set when an "import" word is returned, so that the very next token is read as a PATH
		/// whatever characters it holds.
		/// </summary>
		private bool afterImport;

		/// <summary>
		/// Type of the last token returned, 0 before the first one; signStartsNumber reads it.
		/// </summary>
		private int lastType;

		public FmScoreLexer(ANTLRInputStream input)
			: base(input)
		{
		}

		private int peek(int ahead = 0)
		{
			return input.charAt(pos + ahead);
		}

		private void advance()
		{
			if (peek() == '\n')
			{
				line++;
				column = 0;
			}
			else
			{
				column++;
			}
			pos++;
		}

		private void skipSpaceAndComments()
		{
			while (true)
			{
				int c = peek();
				if (c == ' ' || c == '\t' || c == '\r' || c == '\n' || c == '\f')
				{
					advance();
				}
				else if (c == '/' && peek(1) == '/')
				{
					// A line comment stops before its newline, which the next pass of the loop
					// counts as whitespace.
					while (peek() != -1 && peek() != '\n')
						advance();
				}
				else if (c == '/' && peek(1) == '*')
				{
					advance();
					advance();
					while (peek() != -1 && !(peek() == '*' && peek(1) == '/'))
						advance();
					if (peek() != -1)
					{
						advance();
						advance();
					}
				}
				else
				{
					return;
				}
			}
		}

		private static bool isIdentifierStart(int c)
		{
			return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || c == '_';
		}

		/// <summary>
		/// Digits and dots may follow the first character, so "a.b2" is one IDENTIFIER.
		/// </summary>
		private static bool isIdentifierPart(int c)
		{
			return isIdentifierStart(c) || (c >= '0' && c <= '9') || c == '.';
		}

		private static bool isDigit(int c)
		{
			return c >= '0' && c <= '9';
		}

		/// <summary>Whether a '-' here starts a negative number rather than a subtraction.</summary>
		private bool signStartsNumber()
		{
			if (!isDigit(peek(1)))
				return false;
			// A '-' before a digit joins the number only at the start or after '=', an operator,
			// '(', ',', '?', ':' or ';': "x=-3" gives INT "-3", while "x-3" and ")-3" give '-'
			// then INT "3".
			return lastType == 0 || lastType == T__0 || (lastType >= T__1 && lastType <= T__6) || lastType == T__8 || lastType == T__9 || lastType == T__10 || lastType == T__11;
		}

		public override Token nextToken()
		{
			skipSpaceAndComments();
			int startLine = line, startColumn = column, start = pos;
			int c = peek();
			if (c == -1)
				return new CommonToken(Token__Fields.EOF, "<EOF>", startLine, startColumn);
			int type;
			if (afterImport)
			{
				// The path runs up to ';' or whitespace, so slashes and dots stay in it.
				while (peek() != -1 && peek() != ';' && peek() != ' ' && peek() != '\t' && peek() != '\r' && peek() != '\n')
					advance();
				type = PATH;
				afterImport = false;
			}
			else if (isDigit(c) || (c == '-' && signStartsNumber()))
			{
				advance();
				while (isDigit(peek()))
					advance();
				type = INT;
				// A fraction needs a digit after the dot, and an exponent a digit after its
				// optional sign: "1.5e-3" is FLOAT, "7" is INT.
				if (peek() == '.' && isDigit(peek(1)))
				{
					advance();
					while (isDigit(peek()))
						advance();
					type = FLOAT;
				}
				if ((peek() == 'e' || peek() == 'E') && (isDigit(peek(1)) || ((peek(1) == '-' || peek(1) == '+') && isDigit(peek(2)))))
				{
					advance();
					advance();
					while (isDigit(peek()))
						advance();
					type = FLOAT;
				}
			}
			else if (isIdentifierStart(c))
			{
				while (isIdentifierPart(peek()))
					advance();
				string word = input.getText(start, pos - 1);
				type = word == "import" ? T__12 : word == "context" ? T__13 : IDENTIFIER;
				afterImport = type == T__12;
			}
			else if (c == '~' || c == '%')
			{
				type = c == '~' ? REGEX : REGEX_TREE;
				advance();
				int depth = 0;
				// The pattern ends at whitespace, ';', ',' or a ')' with no open '(' inside it: in
				// "f(~a(b)c)" the token is "~a(b)c" and the last ')' closes the call.
				while (peek() != -1)
				{
					int d = peek();
					if (d == ' ' || d == '\t' || d == '\r' || d == '\n' || d == ';' || d == ',')
						break;
					if (d == '(')
						depth++;
					if (d == ')' && depth-- == 0)
						break;
					advance();
				}
			}
			else
			{
				// Any other character must be a one-character literal; "import" and "context" are
				// only ever read as words.
				int literal = System.Array.IndexOf(Literals, ((char)c).ToString());
				if (literal < 0)
					throw new RecognitionException("token recognition error at: '" + (char)c + "' (line " + startLine + ":" + startColumn + ")");
				advance();
				type = literal + 1;
			}
			lastType = type;
			return new CommonToken(type, input.getText(start, pos - 1), startLine, startColumn);
		}
	}
}
