namespace SOLNOZO.Shared.Contracts.Vehicle.Enums;

/// <summary>
/// Backed by byte, so every value must fit in 0 to 255.
/// </summary>
public enum VehicleStopStatus : byte
{
    IncomingAt = 0,   // Vozilo se približava stajalištu
    StoppedAt = 1,    // Vozilo je trenutno na stajalištu
    InTransitTo = 2   // Vozilo se pokrenulo prema sljedećem stajalištu
}
