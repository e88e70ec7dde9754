/*
 * The members are unnumbered, so their values are 0 to 3 in declaration order, and reordering them
 * changes those values.
 */
namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs;

public enum ProposedGroupComparer
{
    Group,
    ProposedGroup,
    Equal,
    NotEqial,
}
