// Stand-in for java.lang.StringBuilder on global::System.Text.StringBuilder, with Java's text for appended values.
namespace java.lang
{
    public sealed class StringBuilder : Object
    {
        private readonly global::System.Text.StringBuilder sb;

        public StringBuilder()
        {
            sb = new global::System.Text.StringBuilder();
        }

        public StringBuilder(int capacity)
        {
            sb = new global::System.Text.StringBuilder(capacity);
        }

        public StringBuilder(string str)
        {
            // A null string gives an empty builder here, as .NET's StringBuilder allows, while
            // Java's StringBuilder(String) throws NullPointerException.
            sb = new global::System.Text.StringBuilder(str);
        }

        public StringBuilder append(string str)
        {
            sb.Append(str ?? "null");
            return this;
        }

        public StringBuilder append(object obj)
        {
            sb.Append(String.valueOf(obj));
            return this;
        }

        public StringBuilder append(char c)
        {
            sb.Append(c);
            return this;
        }

        public StringBuilder append(int i)
        {
            sb.Append(i.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
            return this;
        }

        public StringBuilder append(long l)
        {
            sb.Append(l.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
            return this;
        }

        public StringBuilder append(bool b)
        {
            sb.Append(b ? "true" : "false");
            return this;
        }

        public StringBuilder append(double d)
        {
            sb.Append(Double.toString(d));
            return this;
        }

        public StringBuilder append(float f)
        {
            sb.Append(Float.toString(f));
            return this;
        }

        public int length()
        {
            return sb.Length;
        }

        public char charAt(int index)
        {
            if (index < 0 || index >= sb.Length)
                throw new StringIndexOutOfBoundsException(index);
            return sb[index];
        }

        public void setCharAt(int index, char ch)
        {
            if (index < 0 || index >= sb.Length)
                throw new StringIndexOutOfBoundsException(index);
            sb[index] = ch;
        }

        public override string toString()
        {
            return sb.ToString();
        }
    }
}
