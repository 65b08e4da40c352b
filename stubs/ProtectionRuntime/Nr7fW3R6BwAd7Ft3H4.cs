// Stand-in for the code protector's runtime, which no registry serves: the images' Resources
// constructor calls only Nr7fW3R6BwAd7Ft3H4.GffNmjXzVGm7C(), and this stand-in has nothing to set up.
namespace RyFegXd3clCUxjHMY7
{
    public static class Nr7fW3R6BwAd7Ft3H4
    {
        public static void GffNmjXzVGm7C()
        {
        }
    }
}
