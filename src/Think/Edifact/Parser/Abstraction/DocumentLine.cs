/*
 * One goods line of a Document: item type, amount, text, SSCC, and gross weight and three
 * dimensions that may stay unset.
 */
namespace Think.Edifact.Parser.Abstraction
{
    public class DocumentLine
    {
        public string ItemType { get; set; }

        public decimal Amount { get; set; }

        public string Description { get; set; }

        public decimal? GrossWeight { get; set; }

        public decimal? Width { get; set; }

        public decimal? Depth { get; set; }

        public decimal? Height { get; set; }

        public string SSCC { get; set; }
    }
}
