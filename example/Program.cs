/*
 * Builds a D10B Document with sender, recipient, forwarder, a delivery window and two goods lines,
 * turns it into raw segments with CreateRawDocument and prints their text. It then loads that text
 * with RawDocument.LoadFromString and prints the class name of each segment read back, so the
 * output shows which tags were recognised.
 */
using Think.Edifact.D10B;
using Think.Edifact.Parser.Abstraction;

// Builds an IFTMIN transport instruction, prints it, then reads it back.
var document = new Think.Edifact.D10B.Abstraction.Document
{
    Identifier = "REF0001",
    MessageNumber = "ORDER-4711",
    ServiceType = "3",
    GoodsValue = 1250.50m,
    Currency = "EUR",
    DeliveryInformation = "Deliver to gate 4",
    Sender = new Party
    {
        Id = "4012345000009",
        Name = "Sender GmbH",
        Address = new Address { Street1 = "Hauptstrasse 1", City = "Berlin", Post = "10115", CountryId = "DE" }
    },
    Recipient = new Party
    {
        Id = "4098765000002",
        Name = "Recipient AG",
        Address = new Address { Street1 = "Ringweg 5", Street2 = "Hall B", City = "Hamburg", Post = "20095", CountryId = "DE" },
        Contacts = [new Contact { Name = "Anna Berg", Email = "anna@example.com", Phone = "040 123456" }]
    },
    Forwarder = new Party { Id = "4055555000001", Name = "Forwarder KG" },
    DeliveryDateRange = new DateRange
    {
        BeginDate = new DateTime(2026, 12, 16),
        BeginTime = new TimeSpan(8, 0, 0),
        EndDate = new DateTime(2026, 12, 16),
        EndTime = new TimeSpan(16, 0, 0)
    },
    Lines =
    [
        new DocumentLine { ItemType = "PX", Amount = 2, Description = "Machine parts", GrossWeight = 320.5m, Width = 0.8m, Depth = 1.2m, Height = 1.1m },
        new DocumentLine { ItemType = "CT", Amount = 5, GrossWeight = 42m, SSCC = "340123450000000017" }
    ]
};

// CreateRawDocument throws InvalidDocumentException when a party, a party id or the lines are
// missing, as the tests show; all of these are set here.
var text = document.CreateRawDocument().ToString();
Console.WriteLine(text);
Console.WriteLine();

var read = RawDocument.LoadFromString(text);
// The text ends with a terminator, so the last entry read is null.
Console.WriteLine("Read back: " + string.Join(" ", read.Segments.Where(x => x != null).Select(x => x.GetType().Name)));
