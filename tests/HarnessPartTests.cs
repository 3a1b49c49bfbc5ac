/*
 * Unit tests that call three harness classes directly and check the title filter, the rows of an
 * invocation list, and the members found by reflection on a test object.
 */
using System.Linq;
using TestHarnessPart2;
using Xunit;

namespace TestHarness.Tests
{
    public class HarnessPartTests
    {
        [Fact]
        public void WhereSelectKeepsOnlyTitlesLongerThanTheLength()
        {
            var books = new WhereSelect().GetBookListWhichLengthIsGreaterThan(18);

            // The 18-character title Ideas And Opinions must be absent, so a title exactly as long
            // as the limit does not pass.
            Assert.Equal(new[] { "Einstein: His Life and Universe", "The World As I See It " }, books);
        }

        [Fact]
        public void InvocationListHoldsTheDuplicateHandlerWithTheSameHandle()
        {
            var handlerTest = new AddRemoveHandlerOfEvent();
            var methodRows = handlerTest.GetInitialMethodPointer().ToList();

            var rows = handlerTest.GetInvocationListFrom(handlerTest.InitialiseLogIt()).ToList();

            // Each row reads name-->handle, so the trimmed text before the arrow is the handler
            // name, and Logger1 is expected twice.
            Assert.Equal(new[] { "Logger1", "Logger1", "Logger3" }, rows.Select(row => row.Split("-->")[0].Trim()));
            // Each row must match a method pointer row, so both Logger1 entries carry the same
            // handle.
            Assert.All(rows, row => Assert.Contains(row, methodRows));
        }

        [Fact]
        public void ExploreMembersListsThePropertiesAndTheirAccessors()
        {
            var autoProps = new AutoImplementatedProperties();

            var members = autoProps.ExploreMembers(autoProps.CreateATestObject());

            // The six names need only form a subset of the result, so extra members may appear.
            Assert.Subset(members.ToHashSet(), new[] { "Name", "Profession", "get_Name", "set_Name", "get_Profession", "set_Profession" }.ToHashSet());
        }
    }
}
