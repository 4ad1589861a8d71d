using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments
{
    /// <summary>
    /// Mark or label for dangerous goods consolidation
    /// 7086 NONE   Text literal,    an..3   Mark or label for dangerous goods consolidation
    /// 3453 COLO   Colour,    an..7   Colour of the label
    /// 8079 DIMS   Label dimensions,    an..12    Representation of the dangerous goods label dimensions
    /// 7011 DOSN   Reference for 7086 DOSM of coded list DOSM,    an..3   Dangerous goods special mark , DOSM Values (Code list) - see below
    /// </summary>
    public class DangerousGoodsLabel : TextSegmentBase
    {
        /// <summary>
        /// Mark or label for dangerous goods consolidation
        /// 7086 NONE   Text literal,    an..3   Mark or label for dangerous goods consolidation
        /// 3453 COLO   Colour,    an..7   Colour of the label
        /// 8079 DIMS   Label dimensions,    an..12    Representation of the dangerous goods label dimensions
        /// 7011 DOSN   Reference for 7086 DOSM of coded list DOSM,    an..3   Dangerous goods special mark , DOSM Values (Code list) - see below
        /// </summary>
        public DangerousGoodsLabel() : base(4, 4)
        {

        }
        /// <summary>
        /// Flagged manual and excluded from attribute handling, so the base text logic builds the
        /// content and not per-property mapping.
        /// </summary>
        [Ignore]
        public override bool IsManual { get => true; }
    }
}
