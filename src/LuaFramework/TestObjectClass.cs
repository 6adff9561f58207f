/*
 * Simple holder for a name, an int and a float, which are set in the constructor and printed as
 * text.
 */
namespace LuaFramework
{
    public class TestObjectClass
    {
        public string name;
        public int value1;
        public float value2;

        public TestObjectClass(string name, int value1, float value2)
        {
            this.name = name;
            this.value1 = value1;
            this.value2 = value2;
        }

        /// <summary>
        /// Declared as an override, so it also runs when called through an object
        /// reference.
        /// </summary>
        public override string ToString()
        {
            return string.Format("name={0} value1={1} = value2={2}", name, value1,value2);
        }
    }
}
