/*
 * Reads sentences from the console in a loop and prints each one in a simple pig latin. Every
 * space-separated word has its first character moved to the end with "ay" added, and a trailing
 * punctuation mark stays last.
 */
using System;

namespace PigLatin
{
    public class PigLatin
    {
        static void Main()
        {
            IgLatinpay();
        }

        //You can't Igpay Atinlay, but you can Igpay Atinlatay
        public static void IgLatinpay()
        {
        prompt:
            Console.ForegroundColor = ConsoleColor.Magenta;
            Console.WriteLine("With this function, you can speak fluent piglatin! (assuming you can read it fluently)\n\t(' . (oo) . `)");
            Console.ResetColor();
            string userinput = Console.ReadLine();
            // At the end of the input (piped input, or Ctrl+D) ReadLine gives null, and the program ends.
            if (userinput == null)
            {
                return;
            }
            if (userinput == "")
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("You didn't give me a sentence..");
                Console.ResetColor();
                goto prompt;
            }
            // Splitting on a single space turns two spaces in a row into an empty entry, which is
            // copied through unchanged so that the Join below brings back the same spacing.
            string[] sentenceSplit = userinput.Split(" ");
            int lengthOfSentence = sentenceSplit.Length;
            string[] holderString = new string[lengthOfSentence];

            for (int i = 0; i < lengthOfSentence; i++)
            {
                string wholeWord = sentenceSplit[i];
                if (wholeWord.Length == 0)
                {
                    holderString[i] = wholeWord;
                    continue;
                }
                char firstLetter = wholeWord[0];
                int wordSpan = wholeWord.Length;
                char lastLetter = wholeWord[wordSpan - 1];
                // The length guard matters: a lone "!" would call Substring(1, -1) and throw, so
                // it goes to the else branch instead and becomes "!ay".
                if (char.IsPunctuation(lastLetter) && wordSpan > 1)
                {
                    // For example, "hello!" gives "ell", then "hay" and "!", so the word becomes
                    // "ellhay!".
                    string allButFirstAndLast = wholeWord.Substring(1, wordSpan - 2);
                    string firstCharWithAy = string.Concat(firstLetter, "ay");
                    string punctuationLast = string.Concat(allButFirstAndLast, firstCharWithAy, lastLetter);
                    holderString[i] = punctuationLast;
                }
                else
                {
                    // For example, "pig" becomes "igpay", and a one-letter word "a" becomes "aay".
                    string allButFirst = wholeWord.Substring(1);
                    string firstCharWithAy = string.Concat(firstLetter, "ay");
                    string fullWord = string.Concat(allButFirst, firstCharWithAy);
                    holderString[i] = fullWord;
                }
            }
            Console.WriteLine(string.Join(" ", holderString));
            // Each new prompt jumps back to the start, so the stack stays flat however many sentences come.
            goto prompt;
        }
    }
}
