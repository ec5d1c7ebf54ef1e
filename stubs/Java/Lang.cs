// Stand-in for the Android runtime's java.lang types (Mono.Android): the base object that bound
// types derive from, and the boxed numbers that native results hand back.
namespace Java.Lang
{
    public class Object
    {
    }

    public abstract class Number : Object
    {
        public abstract int IntValue();
    }

    public sealed class Integer : Number
    {
        private readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public override int IntValue() => value;
    }
}
