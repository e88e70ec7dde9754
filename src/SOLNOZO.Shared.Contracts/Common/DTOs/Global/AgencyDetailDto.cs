/*
 * Carries one agency's ID, name, number and type string, a set of boolean feature flags and a
 * timetable status. TimeTables is a three-state enum rather than a bool, so it can also be
 * Disabled.
 */
using SOLNOZO.Shared.Contracts.Common.DTOs.Global.Enums;

namespace SOLNOZO.Shared.Contracts.Common.DTOs.Global;

public class AgencyDetailDto
{
    public Guid AgencyId { get; set; }
    public string? Name { get; set; }
    public int Number { get; set; }
    public string? AgencyType { get; set; }
    public AgencyTimeTablesState TimeTables { get; set; }
    public bool TimeTablesRt { get; set; }
    public bool Cards { get; set; }
    public bool Tariffs { get; set; }
    public bool TicketsNicl { get; set; }
    public bool TicketsAgencies { get; set; }
    public bool Inspections { get; set; }
    public bool Seller { get; set; }
    public string? MemberSdp { get; set; }
}
