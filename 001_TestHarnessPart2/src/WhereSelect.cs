/*
 * Filters a fixed list of three book titles by their character length.
 */
using System.Collections.Generic;
using System.Linq;

namespace TestHarnessPart2
{
    internal class WhereSelect
    {
        private List<string> bookList = new List<string>
                    {"Einstein: His Life and Universe",
                     "Ideas And Opinions",
                     "The World As I See It " };

        public IEnumerable<string> GetBookListWhichLengthIsGreaterThan(int lengthOfTheBookName)
        {
            // The query is lazy and runs only when enumerated; Select returns each title
            // unchanged, and with a threshold of 2 all three titles pass.
            return bookList
                .Where(book => book.Length > lengthOfTheBookName)            
                .Select(book => book);
        }
    }
}
