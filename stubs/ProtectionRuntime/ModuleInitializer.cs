// Stand-in for the code protector's runtime, which no registry serves: some forms call this
// per-class start from their constructors, and this stand-in has nothing to set up.
namespace ModuleProtection
{
    public static class ModuleInitializer
    {
        public static void Initialize()
        {
        }
    }
}
