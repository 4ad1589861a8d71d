/*
 * The four mandatory fields start as IFTMIN, D, 10B and UN, so a new instance carries them without
 * being set. The three Depending fields start null.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;

public class MessageIdentifier : SubSegmentBase
{
	[Mandatory, Order(1)]
	public string F0065 { get; set; } = "IFTMIN";
	[Mandatory, Order(2)]
	public string F0052 { get; set; } = "D";
	[Mandatory, Order(3)]
	public string F0054 { get; set; } = "10B";
	[Mandatory, Order(4)]
	public string F0051 { get; set; } = "UN";
	[Depending, Order(5)]
	public string F0057 { get; set; }
	[Depending, Order(6)]
	public string F0110 { get; set; }
	[Depending, Order(7)]
	public string F0113 { get; set; }
}
