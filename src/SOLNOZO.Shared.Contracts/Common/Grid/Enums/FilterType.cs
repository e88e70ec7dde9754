/*
 * Filter behaviours chosen through GridColumnFilterAttribute; an unset value is Default.
 */
namespace SOLNOZO.Shared.Contracts.Common.Grid.Enums;

public enum FilterType
{
    Default = 0,
    ComboBox = 1,
    CheckBoxList = 2
}
