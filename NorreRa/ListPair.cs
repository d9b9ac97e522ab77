/*
 * Pairs a numeric key with display text, and converts to that text, or to an empty string when it
 * is null.
 */
namespace NorreRa
{
    public class ListPair
    {
        public ListPair()
        {
        }

        public ListPair(long Key, string Value)
        {
            this.Key = Key;
            this.Value = Value;
        }

        public long Key { get; set; }
        public string Value { get; set; }
        
        public override string ToString()
        {
            return Value ?? string.Empty;
        }
    }
}
