/*
 * Read model for a stop register entry, holding its number, up to three names, urban name,
 * district, state, a DateOnly validity range and optional city-transport and municipality ids. It
 * implements several stop register interfaces so that generic API and projection code can handle
 * it.
 */
using System;
using SOLNOZO.Shared.Contracts.Common.Grid.Attributes;
using SOLNOZO.Shared.Contracts.Common.Interfaces;
using SOLNOZO.Shared.Contracts.StopRegister.DTOs.Commands;

namespace SOLNOZO.Shared.Contracts.StopRegister.DTOs.Queries
{
    public class StopRegisterApiDto : IStopRegisterDto, IStopRegisterBaseDto, IStopRegisterServiceEntityDto, IApiServiceEntity<Guid>, IProjectionEntity
    {
        public Guid StopRegisterID { get; set; }

        public int StopRegisterNumber { get; set; }

        public string Name1 { get; set; }

        public string Name2 { get; set; }

        public string Name3 { get; set; }

        public string UrbanName { get; set; }

        public string District { get; set; }

        public string State { get; set; }

        public DateOnly ValidFrom { get; set; }

        public DateOnly ValidTo { get; set; }

        public int? CityTransportId {get; set; }
        public int? MunicipalityId{get;set;}

        /// <summary>
        /// Explicit implementation, so the generic Id is reachable only through
        /// IApiServiceEntity&lt;Guid&gt;. It always returns StopRegisterID.
        /// </summary>
        Guid IApiServiceEntity<Guid>.Id => StopRegisterID;
    }
}
