// Stand-in for the host application's text converter: reads text whose characters are GB2312 bytes
// stored as ISO-8859-1 and returns it decoded (code page 936).
using System.Text;

namespace ReflectionStudio.Controls
{
    public class GB2312Convert8859P1
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        private static readonly Encoding GB2312 = Encoding.GetEncoding(936);

        public string Convert(string text, object unused1, object unused2, object unused3)
        {
            return text == null ? null : GB2312.GetString(Latin1.GetBytes(text));
        }
    }
}
