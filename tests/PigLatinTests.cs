using System;
using System.IO;
using Xunit;

namespace PigLatin.Tests
{
    public class PigLatinTests
    {
        // The loop asks again until the input ends, then returns; each run returns all that was printed.
        private static string Run(string input)
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            PigLatin.IgLatinpay();
            return output.ToString();
        }

        [Fact]
        public void TranslatesEachSentence()
        {
            string[] lines = Run("pig hello!\nlatin  ! x\n").Split(Environment.NewLine);

            Assert.Contains("igpay ellohay!", lines);
            Assert.Contains("atinlay  !ay xay", lines);
        }

        [Fact]
        public void EmptyLineIsRefusedAndAsksAgain()
        {
            string output = Run("\npig\n");

            int refusal = output.IndexOf("You didn't give me a sentence..");
            Assert.True(refusal >= 0);
            Assert.Contains("igpay", output.Substring(refusal));
            // The input ends at the prompt after "igpay", and the run ends there.
            Assert.EndsWith("igpay" + Environment.NewLine + "With this function, you can speak fluent piglatin! "
                + "(assuming you can read it fluently)\n\t(' . (oo) . `)" + Environment.NewLine, output);
        }
    }
}
