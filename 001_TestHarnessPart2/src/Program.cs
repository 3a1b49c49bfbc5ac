/*
 * Runs two console demos in turn: printing each book title from WhereSelect longer than two
 * characters, then the length of a sample string measured by a lambda passed to ExampleOfFunc.
 */
using System;
using System.Linq;

namespace TestHarnessPart2
{
    class Program
    {
        static void Main(string[] args)
        {
            TestWhereSelect();
            TestFuncExample();
        }

        private static void TestWhereSelect()
        {
            WhereSelect whereSelect = new WhereSelect();
            var longBooks = whereSelect.GetBookListWhichLengthIsGreaterThan(2);
            longBooks.ToList().ForEach(item => Console.WriteLine(item));
        }

        // Test method to execute ExampleOfFunc class
        private static void TestFuncExample()
        {
            ExampleOfFunc exampleFunc = new ExampleOfFunc();
            // Prints 15, the character count of "Example of Func".
            Console.WriteLine(exampleFunc.TestFunc("Example of Func", dataToTest => dataToTest.Length));
        }
    }
}
