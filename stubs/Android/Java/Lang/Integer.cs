// Stand-in for Java.Lang.Integer: a boxed Java int, equal by value.
namespace Java.Lang
{
    public sealed partial class Integer : Object
    {
        readonly int value;

        Integer(int value)
        {
            this.value = value;
        }

        public static Integer ValueOf(int i)
        {
            // This always makes a new object, while Java reuses cached instances for -128 to 127.
            return new Integer(i);
        }

        public int IntValue()
        {
            return value;
        }

        public override bool Equals(object obj)
        {
            return obj is Integer other && other.value == value;
        }

        public override int GetHashCode()
        {
            return value;
        }

        public override string ToString()
        {
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
