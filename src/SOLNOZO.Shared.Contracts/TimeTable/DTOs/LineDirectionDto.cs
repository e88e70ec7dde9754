/*
 * Wraps one line direction value, stored as a single byte.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLNOZO.Shared.Contracts.TimeTable.DTOs;

public class LineDirectionDto
{
    public byte Direction { get; set; }
}
