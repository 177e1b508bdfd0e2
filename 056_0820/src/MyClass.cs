/*
 * Sample type mixing public and private members for the reflection listing.
 */
namespace _08_20;

public class MyClass
    {
        private string privateField;
        public string Field1;

        public int Property1 => 0;

        public void Method1(string param)
        {
        }
    }
