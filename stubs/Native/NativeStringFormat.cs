// Stand-in for the host application: printf-style formatting into a native string, and its characters.
// A native string keeps in its first 8 bytes the address of its NUL-terminated UTF-16 characters.
using System;
using System.Text;

internal unsafe partial class Module1
{
    /// <summary>
    /// Formats up to four wide-string arguments into the string, printf style: <c>%%</c> and
    /// <c>%[-][width][.precision][l|w]s</c>. The string's previous characters are released.
    /// </summary>
    internal static void FormatNativeString(AString* h, char* fmt, ushort* a1, ushort* a2, ushort* a3, ushort* a4)
    {
        ushort*[] args = { a1, a2, a3, a4 };
        int next = 0;
        var text = new StringBuilder();
        for (char* c = fmt; *c != '\0'; c++)
        {
            if (*c != '%')
            {
                text.Append(*c);
                continue;
            }
            c++;
            if (*c == '%')
            {
                text.Append('%');
                continue;
            }
            bool left = *c == '-';
            if (left)
            {
                c++;
            }
            int width = ReadFormatNumber(ref c);
            int precision = -1;
            if (*c == '.')
            {
                c++;
                precision = ReadFormatNumber(ref c);
            }
            if (*c == 'l' || *c == 'w')
            {
                c++;
            }
            if (*c != 's' || next == args.Length)
            {
                throw new FormatException("The format does not match the string arguments it is given.");
            }
            string value = args[next] == null ? "(null)" : new string((char*)args[next]);
            next++;
            if (precision >= 0 && precision < value.Length)
            {
                value = value.Substring(0, precision);
            }
            text.Append(left ? value.PadRight(width) : value.PadLeft(width));
        }

        string result = text.ToString();
        char* old = *(char**)h;
        *(char**)h = NewNativeChars(result);
        if (NativeObjects.IsLive(old))
        {
            NativeObjects.Free(old);
        }
    }

    /// <summary>The characters of a native string: the address kept in its first 8 bytes.</summary>
    internal static unsafe partial char* ConvertAStringToChars(AString* p0) => *(char**)p0;

    /// <summary>A new block with the text's NUL-terminated UTF-16 characters.</summary>
    private static char* NewNativeChars(string text)
    {
        char* chars = (char*)NativeObjects.Create((ulong)(text.Length + 1) * 2, text);
        text.AsSpan().CopyTo(new Span<char>(chars, text.Length));
        return chars;
    }

    private static int ReadFormatNumber(ref char* c)
    {
        int n = 0;
        for (; *c >= '0' && *c <= '9'; c++)
        {
            n = n * 10 + (*c - '0');
        }
        return n;
    }
}
