// Stand-in for the Should assertion package, which no registry here serves:
// the two members the specs call, handing on to NUnit's asserts.
using NUnit.Framework;

namespace Should
{
    public static class ShouldExtensions
    {
        public static void ShouldEqual<T>(this T actual, T expected)
        {
            Assert.AreEqual(expected, actual);
        }

        public static void ShouldContain(this string actual, string expected)
        {
            StringAssert.Contains(expected, actual);
        }
    }
}
