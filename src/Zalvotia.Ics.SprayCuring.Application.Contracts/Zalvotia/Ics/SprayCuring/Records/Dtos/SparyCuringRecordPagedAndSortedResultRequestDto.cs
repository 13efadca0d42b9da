/*
 * Paged, sorted record query. ClientId is a non-nullable Guid here, so it is Guid.Empty when not
 * supplied.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SprayCuring.Records.Dtos
{
    public class SparyCuringRecordPagedAndSortedResultRequestDto: PagedAndSortedResultRequestDto
    {
        public Guid ClientId { get; set; }
    }
}
