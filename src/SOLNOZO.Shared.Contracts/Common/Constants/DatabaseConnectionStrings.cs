/*
 * Holds fixed names for the program's databases as string constants, so every caller uses the same
 * spelling of each name.
 */
namespace SOLNOZO.Shared.Contracts.Common.Constants;

public static class DatabaseConnectionStrings
{
    public const string Global = "Global";
    public const string UserSettings = "UserSettings";
    public const string AVL = "AVL";
    public const string Transport = "Transport";
    public const string TicketsCards = "TicketsCards";
    public const string GeoCache = "GeoCache";
    public const string TripPlanner = "TripPlanner";

}
