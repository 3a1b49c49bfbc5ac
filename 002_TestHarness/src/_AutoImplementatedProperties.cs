/*
 * Builds a Person, then uses reflection to list its public members and its non-public instance
 * fields with their values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TestHarness
{
    public class AutoImplementatedProperties
    {
        public IEnumerable<string> ExploreMembers(Person personObject) 
        {
            return personObject.GetType().GetMembers().Select(memberInfo => memberInfo.Name);
        }

        public IEnumerable<string> ExplorePrivateFields(Person personObject) 
        {
            // These are the backing fields of Name and Profession; each must hold a non-null
            // value, because ToString is called on it.
            return personObject.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Select(fieldInfo => string.Format("{0,40}-->{1,20}", fieldInfo.Name, fieldInfo.GetValue(personObject).ToString()));
        }

        public Person CreateATestObject()
        {
            return new Person{Name = "M", Profession = "Coding"};
        }
    }

    public class Person
    {
        public string Name { get; set; }

        public string Profession { get; set; }
    }
}
