using NUnit.Framework;

namespace CodeBreakerGame.Specs
{
    [TestFixture]
    public class CodeMakerTests
    {
        // A repeated digit is matched once; an empty guess field reaches the game as null.
        [TestCase("1111", "+")]
        [TestCase(null, "")]
        public void 标记猜测密码(string guess, string mark)
        {
            // 1111 hits position one exactly, leaving no digit for a minus.
            Assert.AreEqual(mark, new CodeMaker("1234").Mark(guess));
        }
    }
}
