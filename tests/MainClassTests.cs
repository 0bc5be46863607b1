/*
 * Tests a console calculator by redirecting standard input and output, feeding one operation and
 * two numbers per case, then checking the greeting, the result or error text, and the follow-up
 * prompt in the captured output.
 */
using System;
using System.IO;
using Xunit;

namespace cscalc
{
    public class MainClassTests
    {
        [Theory]
        [InlineData("+", "2", "3", "The answer is 5")]
        [InlineData("-", "2", "3", "The answer is -1")]
        [InlineData("x", "4", "3", "The answer is 12")]
        [InlineData("/", "8", "2", "The answer is 4")]
        [InlineData("q", "1", "1", "That is not a valid operation.")]
        [InlineData("", "1", "1", "That is not a valid operation.")]
        [InlineData("/", "8", "0", "You cannot divide by zero.")]
        [InlineData("+", "two\n2", "three\n3", "That is not a valid number.\nenter the second number\nThe answer is 5")]
        public void AnswersThenAsksForTheNextOperation(string operation, string number1, string number2, string expected)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // Each value ends in a newline; the last case's "two\n2" supplies a rejected number
            // followed by a valid retry.
            Console.SetIn(new StringReader(operation + "\n" + number1 + "\n" + number2 + "\n"));

            // Main loops until its input runs out, when Convert.ToChar(null) throws.
            Assert.Throws<ArgumentNullException>(() => MainClass.Main(new string[0]));

            string text = output.ToString();
            Assert.StartsWith("Hello!\nPick an operation\n", text);
            // Expected text must directly follow the second-number prompt.
            Assert.Contains("enter the second number\n" + expected + "\n", text);
            // The next-operation prompt is printed before the read that runs out of input.
            Assert.EndsWith("Enter an operation: \n", text);
        }
    }
}
