using System;

namespace TestHarnessPart2
{
    public class ExampleOfFunc
    {
        /// <summary>
        /// getLength is invoked directly, so a null delegate throws.
        /// </summary>
        public int TestFunc(string dataToCheck, Func<string, int> getLength)
        {
            // Return what expressions the getLength method returned
            return getLength(dataToCheck);
        }
    }
}
