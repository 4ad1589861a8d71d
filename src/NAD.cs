/*
 * Models the NAD segment as attribute-tagged properties and turns a Party into a flat list of
 * segments. The list holds one NAD with the party's identification, name and address. When a
 * contact function is given, each contact adds a CTA followed by a COM for each of its non-empty
 * email, phone and mobile values, so COM segments follow the CTA of their contact.
 */
using System;
using System.Collections.Generic;
using Think.Edifact.D10B.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Abstraction;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D10B.Segments
{
    public class NAD : ISegment
    {
        [Mandatory]
        [Order(1)]
        public PartyQualifier F3035 { get; set; }

        [Depending]
        [Order(2)]
        public PartyIdentificationDetails C082 { get; set; }

        [NotUsed]
        [Order(3)]
        public NameAndAddress C058 { get; set; }
        [Depending]
        [Order(4)]
        public PartyName C080 { get; set; }

        [Depending]
        [Order(5)]
        public Street C059 { get; set; }

        [Depending]
        [Order(6)]
        public string F3164 { get; set; }

        [Depending]
        [Order(7)]
        public CountrySubdivisionDetails C819 { get; set; }

        [Depending]
        [Order(8)]
        public string F3251 { get; set; }

        [Depending]
        [Order(9)]
        public string F3207 { get; set; }

        /// <summary>
        /// The party must be non-null, because party.Id is read without a check, while Address and
        /// Contacts may be null. Example: with a non-null ctaType and two contacts, the first with
        /// email and phone and the second with neither, the result is NAD, CTA, COM(EM), COM(TE),
        /// CTA, which is five segments.
        /// </summary>
        internal static IEnumerable<ISegment> CreatePartySegments(Party party, PartyQualifier type, CTA.ContactFunction? ctaType)
        {
            var ret = new List<ISegment>();
            // Each composite is null when its source is empty. C082 needs a non-empty Id and gets
            // agency "91" for CN, "87" for CZ and PW, and null otherwise. C080 needs a non-empty
            // Name. With a null Address, street, city, postcode and country all stay null. C059
            // joins Street1 and Street2 with Environment.NewLine, so a null Street2 leaves Street1
            // plus a line break. C819 is never set.
            ret.Add(new NAD
            {
                F3035 = type,
                C082 = string.IsNullOrEmpty(party.Id) ? null : new PartyIdentificationDetails
                {
                    F3039 = party.Id,
                    F3055 = type switch
                    {
                        PartyQualifier.CN => "91",
                        PartyQualifier.CZ => "87",
                        PartyQualifier.PW => "87",
                        _ => null
                    }
                },
                C058 = null,  //not used
                C080 = string.IsNullOrEmpty(party.Name) ? null : new PartyName
                {
                    Value = party.Name
                },
                C059 = party.Address == null ? null : new Street
                {
                    Value = party.Address.Street1 + Environment.NewLine + party.Address.Street2
                },
                F3164 = party.Address?.City,
                F3251 = party.Address?.Post,
                F3207 = party.Address?.CountryId,
            });

            // Without a contact function no CTA or COM is produced, and the result is the NAD
            // alone.
            if (ctaType != null && party.Contacts != null)
            {
                foreach (var contact in party.Contacts)
                {
                    // The identification code AS is set only for contact function CN.
                    ret.Add(new CTA
                    {
                        F3139 = ctaType.Value,
                        C056 = new DepartmentOrEmployeeDetails
                        {
                            F3413 = ctaType == CTA.ContactFunction.CN ? DepartmentOrEmployeeDetails.DepartmentOrEmployeeIdentification.AS : null,
                            F3412 = contact.Name,
                        }
                    });
                    // Each channel is added only when non-empty, in the fixed order email, phone,
                    // mobile.
                    if (!string.IsNullOrEmpty(contact.Email))
                    {
                        ret.Add(new COM
                        {
                            C076 = new CommunicationContact
                            {
                                F3155 = CommunicationContact.CommunicationChannelQualifier.EM,
                                F3148 = contact.Email
                            }
                        });
                    }
                    if (!string.IsNullOrEmpty(contact.Phone))
                    {
                        ret.Add(new COM
                        {
                            C076 = new CommunicationContact
                            {
                                F3155 = CommunicationContact.CommunicationChannelQualifier.TE,
                                F3148 = contact.Phone
                            }
                        });
                    }
                    if (!string.IsNullOrEmpty(contact.Mobile))
                    {
                        ret.Add(new COM
                        {
                            C076 = new CommunicationContact
                            {
                                F3155 = CommunicationContact.CommunicationChannelQualifier.AL,
                                F3148 = contact.Mobile
                            }
                        });
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Only CN, CZ and PW select an agency code for C082 in CreatePartySegments.
        /// </summary>
        public enum PartyQualifier
        {
            AJ,
            CA,
            CN,
            CZ,
            DP,
            FP,
            NI,
            OY,
            PW
        }
    }

}
