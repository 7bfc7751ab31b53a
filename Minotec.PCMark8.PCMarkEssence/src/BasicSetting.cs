/*
 * Holds a named setting as text: integers are turned into strings when set, and ValueAsInteger
 * parses them back on request.
 */
namespace Minotec.PCMark8.PCMarkEssence
{
    public class BasicSetting : ISetting
    {
        public BasicSetting(string name)
        {
            m_Name = name;
            m_TextValue = "";
        }

        public BasicSetting(string name, int value)
        {
            m_Name = name;
            m_TextValue = value.ToString();
        }

        public BasicSetting(string name, string value)
        {
            m_Name = name;
            m_TextValue = value;
        }

        public void SetValue(int num)
        {
            m_TextValue = num.ToString();
        }

        public void SetValue(string text)
        {
            m_TextValue = text;
        }

        public int ValueAsInteger()
        {
            // int.Parse throws on text that is not a whole number. A setting built with only a
            // name holds "", so this throws a FormatException until SetValue gives it a number.
            return int.Parse(m_TextValue);
        }

        public string Name()
        {
            return m_Name;
        }

        public string TextValue()
        {
            return m_TextValue;
        }

        private string m_Name;
        private string m_TextValue;
    }

 }
