/*
 * Tests that the D10B Document turns its business data into the expected IFTMIN segments. Each
 * test starts from Filled, changes some fields, calls CreateRawDocument and checks the text from
 * ToString, cutting off UNB where the whole message is compared. One theory checks that a missing
 * party, party id or line list throws InvalidDocumentException with an exact message, and one test
 * checks that a Document written to XML and read back builds the same message.
 */
using System.Xml.Serialization;
using Think.Edifact.D10B;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Abstraction;
using D10BDocument = Think.Edifact.D10B.Abstraction.Document;

namespace Think.Edifact.Tests;

public class DocumentTests
{
    /// <summary>
    /// Values are chosen to show what is left out as well as written: the recipient has no address,
    /// the forwarder has no name but a contact, and the second line has no item type and a Width of
    /// 0 with no other dimension.
    /// </summary>
    private static D10BDocument Filled() => new()
    {
        Identifier = "REF1",
        MessageNumber = "MSG1",
        ServiceType = "3",
        GoodsValue = 99.90m,
        Currency = "EUR",
        DeliveryInformation = "Gate 4",
        Sender = new Party { Id = "4012345000009", Name = "Sender", Address = new Address { Street1 = "Main 1", Street2 = "Hall A", City = "Berlin", Post = "10115", CountryId = "DE" } },
        Recipient = new Party { Id = "4098765000002", Name = "Recipient", Contacts = [new Contact { Name = "Anna", Email = "anna@example.com", Phone = "040123", Mobile = "0170123" }] },
        Forwarder = new Party { Id = "4055555000001", Qualifier = "ZZZ", Contacts = [new Contact { Name = "Not written" }] },
        DeliveryDateRange = new DateRange { BeginDate = new DateTime(2024, 1, 15), BeginTime = new TimeSpan(8, 0, 0), EndDate = new DateTime(2024, 1, 16, 17, 30, 0) },
        Lines =
        [
            new DocumentLine { ItemType = "PX", Amount = 2, Description = "Parts", GrossWeight = 320.5m, Width = 0.8m, Depth = 1.2m, Height = 1.1m },
            new DocumentLine { Amount = 1, Width = 0, SSCC = "340123450000000017" },
        ],
    };

    // The UNB line carries the time of building.
    private static string WithoutUnb(string message) => message[message.IndexOf("UNH", StringComparison.Ordinal)..];

    [Fact]
    public void CreateRawDocument_WritesTheMessageInBuilderOrder()
    {
        var message = Filled().CreateRawDocument().ToString();

        // Only the start of UNB is compared; ZZZ is the forwarder's Qualifier, and 14 is written
        // for the sender though no qualifier is set on it.
        Assert.StartsWith("UNB+UNOC:4+4012345000009:14+4055555000001:ZZZ+", message);
        // Segments are expected one per line. DTM holds the range from 2024-01-15 08:00 to
        // 2024-01-16 17:30 with format 719, the end time taken from EndDate itself because EndTime
        // is unset. The forwarder's contact is not written, NAD+CA carries only the id, the second
        // line gets GID+2 without item type and no MEA or DIM, DIM lists depth, width and height,
        // and UNT counts the 28 segments from UNH to UNT.
        Assert.Equal(string.Join(Environment.NewLine,
            "UNH++IFTMIN:D:10B:UN'",
            "BGM+610::9+MSG1+9'",
            "DTM+2:202401150800-202401161730:719'",
            "TSR+++3'",
            "MOA+157:99.90:EUR'",
            "FTX+BLR+++Gate 4'",
            "DOC+706+++1'",
            "TOD+6++EXW'",
            "NAD+CN+4098765000002::91++Recipient'",
            "CTA+CN+AS:Anna'",
            "COM+anna@example.com:EM'",
            "COM+040123:TE'",
            "COM+0170123:AL'",
            "NAD+CZ+4012345000009::87++Sender+Main 1:Hall A+Berlin++10115+DE'",
            "NAD+CA+4055555000001'",
            "GID+1+2:PX'",
            "FTX+AAA+++Parts'",
            "MEA+WT+AAB+KGM:320.5'",
            "DIM+1+MTR:1.2:0.8:1.1'",
            "SGP++1'",
            "GID+2'",
            "PCI+33E'",
            "GIN+AW+340123450000000017'",
            "SGP++2'",
            "EQD+EFP+1'",
            "EQD+EFP+2'",
            "EQN+2'",
            "UNT+28+1'"), WithoutUnb(message));
    }

    [Fact]
    public void SinglePointDates_AreWrittenWithTheirTimeOrAsDateOnly()
    {
        var document = Filled();
        // A BeginDate with a time of day and no end gives one point in time in format 203, the
        // 10:10 taken from the DateTime.
        document.DeliveryDateRange = new DateRange { BeginDate = new DateTime(2024, 1, 15, 10, 10, 0) };
        // A dispatch range with only a midnight EndDate and no time is written as date only, with
        // qualifier 234 and format 102.
        document.DispatchDateRange = new DateRange { EndDate = new DateTime(2024, 1, 14) };

        var message = document.CreateRawDocument().ToString();

        Assert.Contains("DTM+2:202401151010:203'", message);
        Assert.Contains("DTM+234:20240114:102'", message);

        // A time without a date gives no segment.
        document.DeliveryDateRange = new DateRange { BeginDate = new DateTime(2024, 1, 15), BeginTime = new TimeSpan(9, 15, 0) };
        // BeginTime 09:15 is merged into BeginDate, giving 202401150915.
        document.DispatchDateRange = new DateRange { BeginTime = new TimeSpan(9, 15, 0) };

        message = document.CreateRawDocument().ToString();

        Assert.Contains("DTM+2:202401150915:203'", message);
        // Splitting on '\n' leaves each line start intact whatever the line end, so exactly one
        // DTM line shows the dispatch range wrote nothing.
        Assert.Single(message.Split('\n'), x => x.StartsWith("DTM"));
    }

    [Fact]
    public void TextLines_TakeOneFieldEach_UpToTheFieldCount()
    {
        var document = Filled();
        // A null Street1 leaves the first street component empty, and Street2 stays in second
        // place, as "+:Hall A+" shows.
        document.Sender.Address.Street1 = null;
        document.DeliveryInformation = "1\n2\n3\n4\n5\n6\n7";

        var message = document.CreateRawDocument().ToString();

        Assert.Contains("+Sender+:Hall A+Berlin+", message);
        Assert.Contains("FTX+BLR+++1:2:3:4:5'", message);
    }

    /// <summary>
    /// Each case pairs the exact message with one change to Filled; an empty Sender id fails like a
    /// null Forwarder id, and an empty Lines list counts as no lines.
    /// </summary>
    public static TheoryData<string, Action<D10BDocument>> MissingParts => new()
    {
        { "Recipient must be provided.", x => x.Recipient = null },
        { "Sender must be provided.", x => x.Sender = null },
        { "Sender id must be provided.", x => x.Sender.Id = "" },
        { "Forwarder must be provided.", x => x.Forwarder = null },
        { "Forwarder id must be provided.", x => x.Forwarder.Id = null },
        { "No lines in the document.", x => x.Lines = [] },
    };

    [Theory]
    [MemberData(nameof(MissingParts))]
    public void CreateRawDocument_RejectsMissingParts(string expected, Action<D10BDocument> change)
    {
        var document = Filled();
        change(document);

        // The check is made by CreateRawDocument, not when the property is set.
        var error = Assert.Throws<InvalidDocumentException>(() => document.CreateRawDocument());
        Assert.Equal(expected, error.Message);
    }

    [Fact]
    public void Document_KeptAsXml_BuildsTheSameMessage()
    {
        // Serializing and reading back must keep every field that reaches the message, or the two
        // outputs below differ.
        var serializer = new XmlSerializer(typeof(D10BDocument));
        var writer = new StringWriter();
        serializer.Serialize(writer, Filled());

        var read = (D10BDocument)serializer.Deserialize(new StringReader(writer.ToString()))!;

        // Both messages are built from separate objects with the same values; UNB is cut from both
        // before comparing.
        Assert.Equal(WithoutUnb(Filled().CreateRawDocument().ToString()), WithoutUnb(read.CreateRawDocument().ToString()));
    }
}
