// Stand-in for the report library's hidden licence messages. Their string table
// is not among the sources, so every lookup gives an empty string.
namespace StringLookup
{
    internal static class LicenseMessages
    {
        internal static string JH9lVoJwM(int id)
        {
            return string.Empty;
        }
    }
}
