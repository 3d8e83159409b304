using System;
using System.IO;
using Xunit;

namespace PigLatin.Tests
{
    public class PigLatinTests
    {
        // The loop asks again for ever; at end of input ReadLine gives null and the run ends
        // with a NullReferenceException, so each run returns what was printed up to then.
        private static string Run(string input)
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            Assert.Throws<NullReferenceException>(() => PigLatin.IgLatinpay());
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
        }
    }
}
