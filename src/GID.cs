/*
 * Declares the GID goods-item segment and builds a whole goods-item group from a DocumentLine.
 * CreateLineSegments always emits a GID and an SGP. It adds FTX, MEA, DIM and the PCI/GIN pair
 * only when the matching item fields hold data, and it returns a new list on each call.
 */
using System.Collections.Generic;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Abstraction;
using Think.Edifact.Parser.Attributes;
using Think.Edifact.D10B.Segments.SubSegments;

namespace Think.Edifact.D10B.Segments
{
    // --------------------------------
    // GID - Goods item details
    // --------------------------------
    // Function:  To provide additional information on the different kinds of packages - types, marks, quantities, and measurements.

    public class GID : ISegment
    {
        [Optional]
        [Order(1)]
        public int? F1496 { get; set; }

        /// <summary>
        /// C213_1 through C213_5 repeat the same composite, but CreateLineSegments fills only
        /// C213_1.
        /// </summary>
        [Mandatory]
        [Order(2)]
        public NumberAndTypeOfPackages C213_1 { get; set; }

        [Optional]
        [Order(3)]
        public NumberAndTypeOfPackages C213_2 { get; set; }

        [Optional]
        [Order(4)]
        public NumberAndTypeOfPackages C213_3 { get; set; }

        [Optional]
        [Order(5)]
        public NumberAndTypeOfPackages C213_4 { get; set; }

        [Optional]
        [Order(6)]
        public NumberAndTypeOfPackages C213_5 { get; set; }

        /// <summary>
        /// Builds the segment group for one goods item, always in this order: GID, then optional
        /// FTX, MEA, DIM, PCI with GIN, and finally SGP. Both GID and SGP carry lineNumber, so each
        /// item needs a distinct lineNumber.
        /// </summary>
        internal static IEnumerable<ISegment> CreateLineSegments(int lineNumber, DocumentLine item)
        {
            List<ISegment> segments = new List<ISegment>();
            // F1496 takes lineNumber directly. When ItemType is null or empty, C213_1 stays null,
            // so item.Amount is not written at all.
            segments.Add(new GID
            {
                F1496 = lineNumber,
                C213_1 = string.IsNullOrEmpty(item.ItemType)? null : new NumberAndTypeOfPackages
                {
                    F7224 = item.Amount,
                    F7065 = item.ItemType
                }
            });

            if (!string.IsNullOrEmpty(item.Description))
            {
                // FTX defaults to ZCF, so the AAA qualifier is set explicitly for the item
                // description.
                segments.Add(new FTX
                {
                    F4451 = FTX.TextSubjectQualifier.AAA,
                    C108 = new TextLiteral
                    {
                        Value = item.Description
                    }
                });
            }

            if (item.GrossWeight.HasValue)
            {
                // Gross weight is sent as WT with dimension AAB in KGM; a null GrossWeight skips
                // the MEA entirely.
                segments.Add(new MEA
                {
                    F6311 = MEA.MeasurementApplicationQualifier.WT,
                    C502 = new MeasurementDetails
                    {
                        F6313 = MeasurementDetails.MeasurementDimension.AAB
                    },
                    C174 = new ValueRange
                    {
                        F6411 = ValueRange.MeasureUnitQualifier.KGM,
                        F6314 = item.GrossWeight.Value
                    }
                });
            }

            // The DIM is skipped when Width or Depth equals 0. Inside it, any null measure is
            // written as 0, and a Height of 0 does not suppress the segment.
            if (item.Width != 0 && item.Depth != 0)
            {
                // Depth, width and height go to F6168, F6140 and F6008 of C211, all in MTR.
                segments.Add(new DIM
                {
                    F6145 = "1",
                    C211 = new Dimensions
                    {
                        F6411 = Dimensions.MeasureUnitQualifier.MTR,
                        F6168 = item.Depth ?? 0,
                        F6140 = item.Width ?? 0,
                        F6008 = item.Height ?? 0
                    }
                });
            }

            // PCI and GIN are added together or not at all, keyed on SSCC. PCI carries the literal
            // 33E, and GIN puts the SSCC in C208_1 under qualifier AW.
            if (!string.IsNullOrEmpty(item.SSCC))
            {
                segments.Add(new PCI
                {
                    F4233 = "33E"
                });
                segments.Add(new GIN
                {
                    F7405 = GIN.IdentityNumberQualifier.AW,
                    C208_1 = new IdentityNumberRange
                    {
                        Value = item.SSCC
                    }
                });
            }

            // SGP closes the group with lineNumber in F7224, matching the F1496 written on the
            // GID.
            segments.Add(new SGP
            {
                F7224 = lineNumber
            });
            return segments;
        }
    }
}
