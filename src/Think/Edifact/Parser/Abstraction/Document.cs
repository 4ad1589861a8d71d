using System.Collections.Generic;
using System.Xml.Serialization;

namespace Think.Edifact.Parser.Abstraction
{
    /// <summary>
    /// Business data of a transport instruction. A directory's Document turns it into segments.
    /// </summary>
    // Its own XML namespace keeps it apart from a directory's Document of the same name.
    [XmlType(Namespace = "ParserDocument")]
    public abstract class Document
    {
        public abstract IRawDocument CreateRawDocument();

        public Party Sender { get; set; }

        public Party Recipient { get; set; }

        public Party Forwarder { get; set; }

        /// <summary>
        /// Interchange recipient; the forwarder's id is used when it is not set.
        /// </summary>
        public string MessageReceiver { get; set; }

        public string MessageReceiverQualifier { get; set; }

        /// <summary>
        /// Interchange control reference.
        /// </summary>
        public string Identifier { get; set; }

        public string MessageNumber { get; set; }

        public bool IsTestDocument { get; set; }

        public string ServiceType { get; set; }

        public DateRange DeliveryDateRange { get; set; }

        public DateRange DispatchDateRange { get; set; }

        public decimal? GoodsValue { get; set; }

        public string Currency { get; set; }

        public string DeliveryInformation { get; set; }

        public List<DocumentLine> Lines { get; set; }
    }
}
