// Stand-in for the code protector's runtime, which no registry serves: some classes call this
// per-class start from their constructors, and this stand-in has nothing to set up.
namespace thoVh1iq5iGZf0wHPq
{
    public static class lmPG6ptYP6EXqSo2A0
    {
        public static void QOypPBDzMduuK()
        {
        }
    }
}
