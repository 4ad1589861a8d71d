/*
 * Holds an optional, nullable identification code limited to AS or AP, followed by a required
 * free-text value.
 */
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments.SubSegments;

public class DepartmentOrEmployeeDetails : SubSegmentBase
{
	public enum DepartmentOrEmployeeIdentification
	{
		AS,
		AP
	}
	[Optional, Order(1)]
	public DepartmentOrEmployeeIdentification? F3413 { get; set; }
	[Required, Order(2)]
	public string F3412 { get; set; }
}
