// Stand-in for the Small Basic runtime's Primitive, written for the quiz from its callers: a text
// value that is a number when its text reads as one, or an array of values keyed by text.
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        private readonly string text;
        private readonly Dictionary<string, Primitive> items;

        private Primitive(string text, Dictionary<string, Primitive> items)
        {
            this.text = text;
            this.items = items;
        }

        public Primitive this[Primitive key]
        {
            get { return GetArrayValue(this, key); }
            set { this = SetArrayValue(value, this, key); }
        }

        internal int Count => items?.Count ?? 0;

        public static Primitive GetArrayValue(Primitive array, Primitive index)
        {
            Primitive value;
            return array.items != null && array.items.TryGetValue(index.ToString(), out value) ? value : default(Primitive);
        }

        // Returns a new array: the one passed in is left as it was.
        public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index)
        {
            var copy = array.items == null ? new Dictionary<string, Primitive>() : new Dictionary<string, Primitive>(array.items);
            copy[index.ToString()] = value;
            // The array's text is left null, so in this stub ToString gives an empty text for an
            // array, whereas Small Basic gives a text that lists the array's entries.
            return new Primitive(null, copy);
        }

        public static bool ConvertToBoolean(Primitive value)
        {
            return string.Equals(value.ToString(), "True", System.StringComparison.OrdinalIgnoreCase);
        }

        public static Primitive op_And(Primitive left, Primitive right)
        {
            return ConvertToBoolean(left) && ConvertToBoolean(right);
        }

        private bool TryNumber(out decimal number)
        {
            return decimal.TryParse(ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        }

        internal static Primitive FromNumber(decimal number)
        {
            return new Primitive(number.ToString(CultureInfo.InvariantCulture), null);
        }

        internal decimal Number()
        {
            decimal number;
            return TryNumber(out number) ? number : 0;
        }

        public override string ToString()
        {
            return text ?? "";
        }

        public override bool Equals(object other)
        {
            return other is Primitive && this == (Primitive)other;
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        public static implicit operator Primitive(string value) => new Primitive(value, null);
        public static implicit operator Primitive(int value) => FromNumber(value);
        public static implicit operator Primitive(double value) => FromNumber((decimal)value);
        public static implicit operator Primitive(bool value) => new Primitive(value ? "True" : "False", null);

        // Adds two numbers; anything else is joined as text.
        public static Primitive operator +(Primitive left, Primitive right)
        {
            decimal a, b;
            return left.TryNumber(out a) && right.TryNumber(out b) ? FromNumber(a + b) : left.ToString() + right.ToString();
        }

        public static Primitive operator -(Primitive left, Primitive right) => FromNumber(left.Number() - right.Number());
        public static Primitive operator *(Primitive left, Primitive right) => FromNumber(left.Number() * right.Number());
        public static bool operator <(Primitive left, Primitive right) => left.Number() < right.Number();
        public static bool operator >(Primitive left, Primitive right) => left.Number() > right.Number();
        public static bool operator <=(Primitive left, Primitive right) => left.Number() <= right.Number();
        public static bool operator >=(Primitive left, Primitive right) => left.Number() >= right.Number();

        // Two numbers are equal by value, anything else by its text.
        public static bool operator ==(Primitive left, Primitive right)
        {
            decimal a, b;
            return left.TryNumber(out a) && right.TryNumber(out b) ? a == b : left.ToString() == right.ToString();
        }

        public static bool operator !=(Primitive left, Primitive right) => !(left == right);
    }
}
