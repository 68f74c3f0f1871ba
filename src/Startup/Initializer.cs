/*
 * EnsureLoaded does no work; callers invoke it only so that this type gets loaded.
 */
namespace Startup
{
    using System.Runtime.CompilerServices;

    internal class Initializer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnsureLoaded()
        {
        }
    }
}
