/*
 * Subscribes instance methods to an event and uses reflection to report the runtime handles of
 * this class's public methods. It then reports the handles of the event's invocation list, so the
 * two lists can be matched.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TestHarness
{
    public class AddRemoveHandlerOfEvent
    {
        public LogIt InitialiseLogIt()
        {
            var logItObject = new LogIt();
            // Subscribing Logger1 twice keeps both entries, so the list holds three delegates:
            // Logger1, Logger1, Logger3.
            logItObject.Log += Logger1;
            logItObject.Log += Logger1;
            logItObject.Log += Logger3;
            return logItObject;
        }

        public IEnumerable<string> GetInitialMethodPointer() 
        {
             // Includes inherited public methods such as ToString; the name is right-aligned in 40
             // columns and the handle in 20.
             return GetType().GetMethods()
                    .Select(methodInfo => string.Format("{0,40}-->{1,20}", methodInfo.Name, methodInfo.MethodHandle.Value.ToString()));
        }

        public IEnumerable<string> GetInvocationListFrom(LogIt logItObject)
        {
            return logItObject.GetList().Select(delegateObject => string.Format("{0,40}-->{1,20}", delegateObject.Method.Name,
                                                     delegateObject.Method.MethodHandle.Value.ToString()));
        }

        public void Logger1(string s)
        {
            System.Console.WriteLine(s);
        }
        public void Logger2(string s) 
        {
            System.Console.WriteLine(s);
        }
        public void Logger3(string s) 
        {
            System.Console.WriteLine(s);
        }
    }

    public class LogIt
    {
        public delegate void LogHandler(string message);
        public event LogHandler Log;
        /// <summary>
        /// Log stays null until a handler is added, so call this only after subscribing, as
        /// InitialiseLogIt does.
        /// </summary>
        public System.Delegate[] GetList() { return Log.GetInvocationList(); }
    }
}
