/*
 * Immutable key pairing a stop register number with its valid-from date.
 */
using System;
using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.StopRegister.DTOs.Commands;

namespace SOLNOZO.Shared.Contracts.StopRegister.DTOs.Queries
{
    public sealed record StopRegisterUniqueParams(int StopRegisterNumber, DateOnly ValidFrom);
}
