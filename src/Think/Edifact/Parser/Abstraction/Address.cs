/*
 * Postal address of a party, with two street lines, city, postcode and country code.
 */
namespace Think.Edifact.Parser.Abstraction
{
    public class Address
    {
        public string Street1 { get; set; }

        public string Street2 { get; set; }

        public string City { get; set; }

        public string Post { get; set; }

        public string CountryId { get; set; }
    }
}
