/*
 * Runs three console demos in a fixed order, each under a numbered heading. The first lists the
 * members and private fields of an object with auto-implemented properties. The second lists a
 * handler class's methods and an event's invocation list. The third prints the name of a book
 * built with var.
 */
using System;
using System.Linq;

namespace TestHarness
{
    class Program
    {
        static void Main(string[] args)
        {
            AutoImplementatedPropertiesTest();
            EventDelegateTest();
            VarTest();
            // Blocks until Enter is pressed, so the printed output stays on screen.
            Console.ReadLine(); 
        }

        static void EventDelegateTest()
        {
            Console.WriteLine("\n2)Event and Delegate += Test:");
            var handlerTest = new AddRemoveHandlerOfEvent();
            var logItObject = handlerTest.InitialiseLogIt();
           
            // The class's method handles are printed first so they can be matched against the
            // handles printed next for the invocation list.
            handlerTest.GetInitialMethodPointer().ToList().ForEach(item => Console.WriteLine(item));

            handlerTest.GetInvocationListFrom(logItObject).ToList().ForEach(item => Console.WriteLine(item));
        }

        static void VarTest()
        {
            Console.WriteLine("\n3)Var Test:");
            var book = new VarExplorer().ExploreVar();
            Console.WriteLine(book.Name);
        }

        static void AutoImplementatedPropertiesTest() 
        {
            Console.WriteLine("1) AutoImplementatedProperties Test:");
            var autoProps = new AutoImplementatedProperties();
            var person = autoProps.CreateATestObject();

            Console.WriteLine("[] Explore all the members...\n");
            autoProps.ExploreMembers(person).ToList().ForEach(item => Console.WriteLine(item));

            Console.WriteLine("[] Explore all the private fields...\n");
            autoProps.ExplorePrivateFields(person).ToList().ForEach(item => Console.WriteLine(item));
        }

    }
}
