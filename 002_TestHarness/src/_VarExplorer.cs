/*
 * Creates a Book through var and an object initializer.
 */
namespace TestHarness
{
    public class VarExplorer
    {
        public Book ExploreVar()
        {
            
            var book = new Book{Name = "What is out there?"};
            book.Name = "What is out there?";
            return book;
        }
    }

    public class Book
    {
        public string Name { get; set; }
    }
}
