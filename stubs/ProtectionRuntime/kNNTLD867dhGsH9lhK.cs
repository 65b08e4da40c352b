// Stand-in for the code protector's runtime, which no registry serves: some classes call this
// per-class start from their constructors, and this stand-in has nothing to set up.
namespace j1wWpdd7HOlbfK2dgd
{
    public static class kNNTLD867dhGsH9lhK
    {
        public static void CYxAbGVzOB8gD()
        {
        }
    }
}
