// Stand-in for the program's hidden-string helper. The string table that
// NativeHelpers.DecryptConfigString reads is not among the sources, so every
// lookup gives an empty string: no table, no decoding, no text.
namespace NativeInterop
{
    internal static class NativeHelpers
    {
        internal static string DecryptConfigString(int id)
        {
            return string.Empty;
        }
    }
}
