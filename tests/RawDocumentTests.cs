/*
 * Tests reading raw EDIFACT text into typed segments and writing it back. SampleLines is one
 * interchange without UNZ, joined by Environment.NewLine; tests load it with
 * RawDocument.LoadFromString, read single segments through Single, and count what the parser
 * reported through ListLogger. Other tests set custom separators before loading, check that a DTM
 * range without a dash throws, and check that values which fail to convert are logged while the
 * rest of the segment is still filled.
 */
using Think.Edifact.D10B;
using Think.Edifact.D10B.Segments;
using Think.Edifact.D10B.Segments.SubSegments;
using Think.Edifact.Parser;

namespace Think.Edifact.Tests;

public class RawDocumentTests
{
    /// <summary>
    /// Keeps the logged messages in order so tests can count and search them.
    /// </summary>
    private class ListLogger : IParserLogger
    {
        public List<string> Messages { get; } = [];

        public void Log(string message) => Messages.Add(message);
    }

    /// <summary>
    /// The sample holds escaped separators and an escaped apostrophe, an empty component in BGM and
    /// a date range in DTM; UNT's 19 counts UNH through UNT, UNB left out.
    /// </summary>
    private static readonly string[] SampleLines =
    [
        "UNB+UNOC:4+4012345000009:14+4055555000001:14+20240115:0830+REF1'",
        "UNH+0001+IFTMIN:D:10B:UN'",
        "BGM+610::9+MSG1+9'",
        "DTM+2:202401150800-202401151600:719'",
        "DTM+133:202401151200:203'",
        "TSR+++3+NC'",
        "MOA+157:1234.50:EUR'",
        "FTX+AAA+++Price 5?+3?:1:second line'",
        "RFF+CU:ORDER-1'",
        "TDT+20+V1+3+TRUCK:172:87'",
        "LOC+8+DEHAM'",
        "NAD+CN+4098765000002::91++Recipient AG+Ringweg 5:Hall B+Hamburg++20095+DE'",
        "CTA+CN+AS:Anna O?'Neill'",
        "COM+anna@example.com:EM'",
        "CNT+7:2'",
        "GID+1+2:PX'",
        "MEA+WT+AAB+KGM:320.5'",
        "DIM+1+MTR:1.2:0.8:1.1'",
        "SGP++1'",
        "UNT+19+0001'",
    ];

    private static string Sample => string.Join(Environment.NewLine, SampleLines);

    /// <summary>
    /// Enumerable.Single throws when the segment type is absent or appears twice, so each call also
    /// checks the count.
    /// </summary>
    private static T Single<T>(RawDocument document) => document.Segments.OfType<T>().Single();

    [Fact]
    public void LoadFromString_ReadsTypedSegmentsAndReportsUnknownTags()
    {
        var logger = new ListLogger();
        // Line breaks are added before, between and after the segments, and UNZ is appended; it
        // has no segment class here, so it is logged and gives no segment.
        var document = RawDocument.LoadFromString($"\n{Sample}\nUNZ+1+REF1'\n", logger);

        var unb = Single<UNB>(document);
        // "UNOC:4" fills S001's two components, the 4 read as a number.
        Assert.Equal(("UNOC", 4), (unb.S001.F0001, unb.S001.F0002));
        Assert.Equal(("4055555000001", "14"), (unb.S003.F0004, unb.S003.F0007));
        // S004's "20240115:0830" is read as one DateTime, 2024-01-15 08:30.
        Assert.Equal(new DateTime(2024, 1, 15, 8, 30, 0), unb.S004.DateTime);
        Assert.Equal("REF1", unb.F0020);
        Assert.Equal("IFTMIN", Single<UNH>(document).S009.F0065);
        var bgm = Single<BGM>(document);
        // The empty middle component of "610::9" leaves F1131 null.
        Assert.Equal(("610", null, "9", "MSG1"), (bgm.C002.F1001, bgm.C002.F1131, bgm.C002.F3055, bgm.C106.F1004));
        var dtm = document.Segments.OfType<DTM>().Select(x => x.C507).ToList();
        Assert.Equal(DateTimePeriodQualifier.DateType.DeliveryDateFixed, dtm[0].F2005);
        // F2380_2 is the end of "202401150800-202401151600", 16:00 on the same day.
        Assert.Equal(new DateTime(2024, 1, 15, 16, 0, 0), dtm[0].F2380_2);
        Assert.Equal(DateTimePeriodQualifier.DateType.TransportMeansDepartureDateTimeEstimated, dtm[1].F2005);
        Assert.Equal("NC", Single<TSR>(document).C703.F7085);
        Assert.Equal(1234.50m, Single<MOA>(document).C516.F5004);
        // Each FTX text component becomes one line of Value; "?+" and "?:" stay escaped as
        // written, and the escaped ':' does not split the component.
        Assert.Equal("Price 5?+3?:1\nsecond line", Single<FTX>(document).C108.Value.ReplaceLineEndings("\n"));
        Assert.Equal(Reference.ReferenceType.CU, Single<RFF>(document).C506.F1153);
        Assert.Equal("172", Single<TDT>(document).C001.F1131);
        Assert.Equal("DEHAM", Single<LOC>(document).C517.Identification);
        var nad = Single<NAD>(document);
        Assert.Equal((NAD.PartyQualifier.CN, "91", "Recipient AG"), (nad.F3035, nad.C082.F3055, nad.C080.Value));
        // The two street components of NAD are joined into one value with a line break.
        Assert.Equal("Ringweg 5\nHall B", nad.C059.Value.ReplaceLineEndings("\n"));
        Assert.Equal(("20095", "DE"), (nad.F3251, nad.F3207));
        // The escaped apostrophe does not end the segment and stays escaped in F3412.
        Assert.Equal("Anna O?'Neill", Single<CTA>(document).C056.F3412);
        Assert.Equal(CommunicationContact.CommunicationChannelQualifier.EM, Single<COM>(document).C076.F3155);
        Assert.Equal("2", Single<CNT>(document).C270.F6066);
        // The amount "2" of "2:PX" is read as a decimal.
        Assert.Equal(2m, Single<GID>(document).C213_1.F7224);
        Assert.Equal(320.5m, Single<MEA>(document).C174.F6314);
        Assert.Equal(1.1m, Single<DIM>(document).C211.F6008);
        Assert.Equal((19m, "0001"), (Single<UNT>(document).F6350, Single<UNT>(document).F0062));

        // Exactly one message names UNZ.
        Assert.Single(logger.Messages, x => x.Contains("UNZ"));
        // Null entries are left out of the count: the twenty sample lines give twenty segments,
        // and UNZ and the blank lines give none.
        Assert.Equal(SampleLines.Length, document.Segments.Count(x => x != null));
    }

    [Fact]
    public void ToString_WritesBackWhatWasRead()
    {
        // Writing gives the sample back exactly, line breaks, escapes, empty components and the
        // two decimals of 1234.50 included.
        Assert.Equal(Sample, RawDocument.LoadFromString(Sample).ToString());
    }

    [Fact]
    public void Separators_SetBeforeLoading_AreUsedForReadingAndWriting()
    {
        // '*' separates elements, '|' components, ',' is the decimal point and '~' the terminator,
        // with no line breaks between segments.
        const string text = "BGM*610||9*MSG1*9~MOA*157|1234,50|EUR~RNG*5*KGM|1,5~DIM*1*MTR|1,2|0,8|1,1~";
        var document = new RawDocument
        {
            DataSeparator = '*',
            DataElementSeparator = '|',
            DecimalPointSeparator = ",",
            SegmentTerminator = '~',
            EachSegmentInNewLine = false,
        };

        // The separators are set before loading, since SegmentParser reads them from the document
        // on every call.
        document.LoadSegmentsFromString(text);

        Assert.Equal(1234.50m, document.Segments.OfType<MOA>().Single().C516.F5004);
        Assert.Equal(1.5m, document.Segments.OfType<RNG>().Single().C280.F6162);
        // With EachSegmentInNewLine false the output is the input text unchanged, decimals written
        // with ','.
        Assert.Equal(text, document.ToString());
    }

    [Fact]
    public void DateRangeWithoutDash_IsRejected()
    {
        // Format 719 expects a range; a single point without '-' throws, and the exception reaches
        // the caller instead of being logged like a conversion error.
        var error = Assert.Throws<InvalidDocumentException>(() => RawDocument.LoadFromString("DTM+2:202401150800:719'"));
        Assert.Equal("Wrong date format.", error.Message);
    }

    [Fact]
    public void ValuesThatDoNotConvert_AreReportedAndLeftUnset()
    {
        var logger = new ListLogger();
        // Three segments with no line breaks: "XX" is no contact function, "1A" no number and
        // "12x" no decimal.
        var document = RawDocument.LoadFromString("CTA+XX+AS:Anna'GID+1A+2:PX'MOA+157:12x:EUR'", logger);

        var cta = Single<CTA>(document);
        // F3139 keeps the value it has when left unset, and the contact name after it is still
        // read.
        Assert.Equal((CTA.ContactFunction.CN, "Anna"), (cta.F3139, cta.C056.F3412));
        var gid = Single<GID>(document);
        // The failed F1496 stays null while the GID composite after it is still read.
        Assert.Equal((null, "PX"), (gid.F1496, gid.C213_1.F7065));
        var moa = Single<MOA>(document).C516;
        // The failed amount inside the composite stays 0, its other components are read and the
        // composite itself is set.
        Assert.Equal(("157", 0m, "EUR"), (moa.F5025, moa.F5004, moa.F6345));
        // One message for each value that failed to convert.
        Assert.Equal(3, logger.Messages.Count);
    }
}
