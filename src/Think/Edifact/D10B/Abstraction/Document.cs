/*
 * Assembles an EDIFACT interchange for an IFTMIN D10B message from this document's properties,
 * appending segments to a raw document in the order they must appear: interchange and message
 * headers, optional dates, value and text, fixed document and delivery terms, then the consignee,
 * consignor and carrier parties, the goods lines, the equipment, and a closing trailer. Required
 * parties and lines are checked while building, and any missing or malformed one aborts with
 * InvalidDocumentException. The trailer's count is read only after every other segment is in
 * place.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Abstraction;
using Think.Edifact.D10B.Segments;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Abstraction
{
    [Serializable]
    [XmlType(Namespace = "D10BDocument")]
    public class Document : Parser.Abstraction.Document
    {
        public override IRawDocument CreateRawDocument()
        {
            var result = new RawDocument { Segments = [] };

            // The sender is checked only further down, so null propagation keeps this header from
            // throwing when it is absent. Both party qualifiers fall back to "14" when none is
            // given.
            result.Segments.Add(new UNB
            {
                S001 = new UNB.S001_Data
                {
                    F0001 = "UNOC",
                    F0002 = 4
                },
                S002 = new GLN { F0004 = Sender?.Id, F0007 = Sender?.Qualifier ?? "14" },
                S003 = new GLN
                {
                    F0004 = MessageReceiver ?? Forwarder?.Id,
                    F0007 = MessageReceiverQualifier ?? Forwarder?.Qualifier ?? "14"
                },
                S004 = new DateTimeSegment { DateTime = DateTime.Now },
                F0020 = Identifier,
                F0035 = IsTestDocument ? 1 : null
            });

            result.Segments.Add(new UNH
            {
                F0062 = string.Empty,
                S009 = new MessageIdentifier
                {
                    F0065 = "IFTMIN",
                    F0052 = "D",
                    F0054 = "10B",
                    F0051 = "UN"
                }
            });

            result.Segments.Add(new BGM
            {
                C002 = new DocumentName { F1001 = "610", F3055 = "9" },
                C106 = new DocumentIdentification { F1004 = MessageNumber },
                // Original message
                F1225 = "9"
            });

            // FromDateRange may return null for a range it cannot express, in which case no DTM
            // segment is added.
            if (DeliveryDateRange is not null)
            {
                var deliveryDateSegment =
                    DTM.FromDateRange(DeliveryDateRange, DateTimePeriodQualifier.DateType.DeliveryDateFixed);
                if (deliveryDateSegment is not null) result.Segments.Add(deliveryDateSegment);
            }

            if (DispatchDateRange is not null)
            {
                var dispatchDateSegment =
                    DTM.FromDateRange(DispatchDateRange, DateTimePeriodQualifier.DateType.CollectionDateTimeEarliest);
                if (dispatchDateSegment is not null) result.Segments.Add(dispatchDateSegment);
            }

            // Interpolation renders ServiceType with its ToString form, so an enum value gives its
            // name rather than its number.
            result.Segments.Add(new TSR { C537 = new TransportPriority { F4219 = $"{ServiceType}" } });

            if (GoodsValue is not null)
            {
                result.Segments.Add(new MOA
                {
                    C516 = new MonetaryAmount { F5025 = "157", F5004 = GoodsValue.Value, F6345 = Currency }
                });
            }

            if (!string.IsNullOrEmpty(DeliveryInformation))
            {
                result.Segments.Add(new FTX
                {
                    F4451 = FTX.TextSubjectQualifier.BLR,
                    C108 = new TextLiteral { Value = DeliveryInformation }
                });
            }

            result.Segments.Add(new DOC
            {
                C002 = new DocumentName { F1001 = "706" },
                F1220 = 1
            });

            // Terms of delivery
            result.Segments.Add(new TOD
            {
                F4055 = "6",
                C100 = new TermsOfDeliveryOrTransport { F4053 = "EXW" }
            });

            if (Recipient is null)
                throw new InvalidDocumentException("Recipient must be provided.");

            // Party helpers return the NAD segment followed by any related segments, such as
            // contacts, and all of them are appended in that order.
            foreach (var segment in NAD.CreatePartySegments(
                         Recipient,
                         NAD.PartyQualifier.CN,
                         CTA.ContactFunction.CN))
                result.Segments.Add(segment);

            if (Sender is null)
                throw new InvalidDocumentException("Sender must be provided.");

            var senderSegments = NAD.CreatePartySegments(
                Sender,
                NAD.PartyQualifier.CZ,
                CTA.ContactFunction.CZ).ToArray();

            // The NAD segment is expected first. First throws InvalidOperationException if the
            // helper yields nothing at all.
            if (senderSegments.First() is not NAD senderSegment)
                throw new InvalidDocumentException("Sender data malformed.");

            // An empty party identification in C082 is rejected before any sender segment is
            // added.
            if (senderSegment.C082 is null || string.IsNullOrEmpty(senderSegment.C082.F3039))
                throw new InvalidDocumentException("Sender id must be provided.");

            foreach (var segment in senderSegments)
                result.Segments.Add(segment);

            if (Forwarder is null)
                throw new InvalidDocumentException("Forwarder must be provided.");

            // No contact function is passed for the carrier.
            var forwarderSegments = NAD.CreatePartySegments(Forwarder,
                NAD.PartyQualifier.CA, null).ToArray();

            if (forwarderSegments.First() is not NAD forwarderSegment)
                throw new InvalidDocumentException("Forwarder data malformed.");

            if (forwarderSegment.C082 is null || string.IsNullOrEmpty(forwarderSegment.C082.F3039))
                throw new InvalidDocumentException("Forwarder id must be provided.");

            foreach (var segment in forwarderSegments)
                result.Segments.Add(segment);

            if (Lines is null || !Lines.Any())
                throw new InvalidDocumentException("No lines in the document.");

            for (var i = 0; i < Lines.Count; i++)
            {
                foreach (var segment in GID.CreateLineSegments(i + 1, Lines[i]))
                    result.Segments.Add(segment);
            }

            // Each goods line gets one equipment segment, numbered in step with the goods lines.
            // With 3 lines this emits EQD 1, 2 and 3, and the following EQN carries 3.
            for (var i = 0; i < Lines.Count; i++)
            {
                result.Segments.Add(new EQD
                {
                    F8053 = EQD.EquipmentTypeCodeQualifier.EFP,
                    C237 = new EquipmentIdentification { F8260 = $"{i + 1}" }
                });
            }

            result.Segments.Add(new EQN
            {
                C523 = new NumberOfUnitDetails { F6350 = Lines.Count }
            });

            // The count covers every segment added so far, from UNB onward, and excludes this UNT
            // because it is read before the Add. For example, 20 earlier segments give F6350 = 20.
            result.Segments.Add(new UNT { F6350 = result.Segments.Count, F0062 = "1" });

            return result;
        }
    }
}
