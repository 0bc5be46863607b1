using System;

namespace cscalc
{
    class MainClass
    {
        public static void Main(string[] args)
        {
            Console.WriteLine("Hello!\nPick an operation\n\nAddition: +\nSubtraction: -\nMultiplication: x\nDivision: /\n");
            while (true)
            {
                Console.Title = "Calculator";
                Console.WriteLine("Enter an operation: ");
                // Convert.ToChar accepts only a one-character string; empty or longer input throws
                // FormatException.
                char operation = Convert.ToChar(Console.ReadLine());
                Console.WriteLine("enter the first number");
                // Parsing follows the current culture's decimal separator; text that doesn't parse
                // throws FormatException.
                decimal number1 = Convert.ToDecimal(Console.ReadLine());
                Console.WriteLine("enter the second number");
                // Both numbers are read before the operation is checked, so an unknown operation
                // still asks for them.
                decimal number2 = Convert.ToDecimal(Console.ReadLine());
                if (operation == '+')
                {
                    Console.WriteLine(String.Format("The answer is {0}", number1 + number2));
                }
                else if (operation == '-')
                {
                    Console.WriteLine(String.Format("The answer is {0}", number1 - number2));
                }
                else if (operation == 'x')
                {
                    Console.WriteLine(String.Format("The answer is {0}", number1 * number2));
                }
                else if (operation == '/')
                {
                    // A zero second number makes decimal division throw DivideByZeroException,
                    // which nothing here catches.
                    Console.WriteLine(String.Format("The answer is {0}", number1 / number2));
                }
                else
                {
                    Console.WriteLine("That is not a valid operation.\n");
                }
            }
        }
    }
}
