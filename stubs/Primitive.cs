// Stand-in for Microsoft.SmallBasic.Library.Primitive, written from the calls in src/.
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.SmallBasic.Library {
    // A value is text, or an array of values by index; an unset Primitive is empty text and an empty array.
    public struct Primitive {
        private readonly string text;
        internal readonly Dictionary<string, Primitive> items;

        private Primitive(string text, Dictionary<string, Primitive> items) {
            this.text = text;
            this.items = items;
        }

        public static implicit operator Primitive(string value) {
            return new Primitive(value, null);
        }

        public static implicit operator Primitive(double value) {
            return new Primitive(value.ToString(CultureInfo.InvariantCulture), null);
        }

        public override string ToString() {
            return text ?? "";
        }

        private bool IsNumber(out double number) {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        }

        private double ToNumber() {
            IsNumber(out double number);
            return number;
        }

        public static Primitive operator +(Primitive left, Primitive right) {
            if (left.IsNumber(out double a) && right.IsNumber(out double b)) {
                return a + b;
            }
            return left.ToString() + right.ToString();
        }

        public static Primitive operator <(Primitive left, Primitive right) {
            return left.ToNumber() < right.ToNumber() ? "True" : "False";
        }

        public static Primitive operator >(Primitive left, Primitive right) {
            return right < left;
        }

        public static Primitive operator <=(Primitive left, Primitive right) {
            return left.ToNumber() <= right.ToNumber() ? "True" : "False";
        }

        public static Primitive operator >=(Primitive left, Primitive right) {
            return right <= left;
        }

        public static bool ConvertToBoolean(Primitive value) {
            return value.ToString() == "True";
        }

        // Arrays are values: the array given is left as it was, and a copy with the index set is returned.
        public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index) {
            var items = array.items == null ? new Dictionary<string, Primitive>() : new Dictionary<string, Primitive>(array.items);
            items[index.ToString()] = value;
            // An array built here has no text, so in this stub it prints as empty text, unlike
            // Small Basic, where printing an array shows its entries as index=value; pairs.
            return new Primitive(null, items);
        }

        public static Primitive GetArrayValue(Primitive array, Primitive index) {
            Primitive value = default;
            array.items?.TryGetValue(index.ToString(), out value);
            return value;
        }
    }
}
