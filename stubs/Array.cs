// Stand-in for Microsoft.SmallBasic.Library.Array, written from the calls in src/.
namespace Microsoft.SmallBasic.Library {
    public static class Array {
        public static Primitive GetItemCount(Primitive array) {
            return array.items == null ? 0 : array.items.Count;
        }
    }
}
