using SOLNOZO.Shared.Contracts.Common.Grid.Enums;

namespace SOLNOZO.Shared.Contracts.Common.Grid.Attributes;

/// <summary>
/// Attribute used to specify the filter behavior for a grid column.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class GridColumnFilterAttribute(FilterType filterType) : Attribute
{
    /// <summary>
    /// Gets or sets the filter behavior for the column.
    /// </summary>
    public FilterType FilterType { get; set; } = filterType;

    /// <summary>
    /// Gets or sets the property name that contains the data source for the filter.
    /// </summary>
    public string? DataSourceProperty { get; set; }
}
