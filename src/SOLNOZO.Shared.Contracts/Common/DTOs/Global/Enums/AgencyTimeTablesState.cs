/*
 * An agency's timetable status; zero, the default, is NoTimeTables.
 */
namespace SOLNOZO.Shared.Contracts.Common.DTOs.Global.Enums;

public enum AgencyTimeTablesState
{
    NoTimeTables = 0,
    HasTimeTables = 1,
    Disabled = 2
}
