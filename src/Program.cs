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
                // Such input is taken as a space, which is no valid operation; the end of input still throws.
                string line = Console.ReadLine();
                char operation = line == null || line.Length == 1 ? Convert.ToChar(line) : ' ';
                Console.WriteLine("enter the first number");
                // Parsing follows the current culture's decimal separator; text that doesn't parse
                // is asked for again. The end of input reads as zero.
                decimal number1;
                while (!decimal.TryParse(line = Console.ReadLine(), out number1) && line != null)
                {
                    Console.WriteLine("That is not a valid number.\nenter the first number");
                }
                Console.WriteLine("enter the second number");
                // Both numbers are read before the operation is checked, so an unknown operation
                // still asks for them.
                decimal number2;
                while (!decimal.TryParse(line = Console.ReadLine(), out number2) && line != null)
                {
                    Console.WriteLine("That is not a valid number.\nenter the second number");
                }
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
                    // So a zero second number is reported instead.
                    if (number2 == 0)
                    {
                        Console.WriteLine("You cannot divide by zero.\n");
                    }
                    else
                    {
                        Console.WriteLine(String.Format("The answer is {0}", number1 / number2));
                    }
                }
                else
                {
                    Console.WriteLine("That is not a valid operation.\n");
                }
            }
        }
    }
}
