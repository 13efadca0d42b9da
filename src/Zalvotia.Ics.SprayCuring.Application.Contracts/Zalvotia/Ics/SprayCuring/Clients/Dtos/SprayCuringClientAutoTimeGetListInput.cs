/*
 * Paged, sorted list query for auto-time settings, and ClientId is nullable so a caller can omit
 * it.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SprayCuring.Clients.Dtos
{
    [Serializable]
    public class SprayCuringClientAutoTimeGetListInput: PagedAndSortedResultRequestDto
    {
        public Guid? ClientId { get; set; }
    }
}
