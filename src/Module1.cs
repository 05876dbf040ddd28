/*
 * Builds a new string by XORing each character with the low 16 bits of an integer key, but only
 * when the caller is in this same assembly.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
    public static string SERT(string text, int key)
    {
        // A caller from any other assembly gets null instead of a result.
        if (Assembly.GetExecutingAssembly().FullName == Assembly.GetCallingAssembly().FullName)
        {
            StringBuilder stringBuilder = new StringBuilder();
            for (int num = 0; num < text.Length; num++)
            {
                stringBuilder.Append((char)(text[num] ^ key));
            }
            return stringBuilder.ToString();
        }
        return null;
    }
}
