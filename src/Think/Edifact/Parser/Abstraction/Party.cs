/*
 * A party of a Document with id, qualifier, name, address and a list of contacts.
 */
using System.Collections.Generic;

namespace Think.Edifact.Parser.Abstraction
{
    public class Party
    {
        public string Id { get; set; }

        public string Qualifier { get; set; }

        public string Name { get; set; }

        public Address Address { get; set; }

        public List<Contact> Contacts { get; set; }
    }
}
