// Stand-in for the code protector's runtime, which no registry serves: the client calls only
// ProtectionRuntime.Initialize() at its start, and this stand-in has nothing to set up.
namespace RuntimeProtection
{
    public static class ProtectionRuntime
    {
        public static void Initialize()
        {
        }
    }
}
