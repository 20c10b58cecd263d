/*
 * Scores a guess against a code: one '+' for each digit in its place, then one '-' for each
 * further shared digit.
 */
namespace CodeBreakerGame
{
    public class CodeMaker
    {
        private readonly string code;

        public CodeMaker(string code)
        {
            this.code = code;
        }

        public static string NewCode()
        {
            return string.Concat(Enumerable.Range(0, 4).Select(i => Random.Shared.Next(1, 7)));
        }

        public string Mark(string guess)
        {
            guess = guess ?? "";
            var plus = code.Zip(guess, (c, g) => c == g).Count(same => same);
            // Shared digits are counted with repeats capped. For code 1234 and guess 1111, digit 1
            // gives min(1,4)=1 and plus is 1, so the mark is just '+'.
            var matched = code.Distinct().Sum(d => Math.Min(code.Count(c => c == d), guess.Count(g => g == d)));
            return new string('+', plus) + new string('-', matched - plus);
        }
    }
}
