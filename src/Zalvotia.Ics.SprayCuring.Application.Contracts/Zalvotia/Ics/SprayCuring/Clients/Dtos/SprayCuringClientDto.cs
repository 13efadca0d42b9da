/*
 * Output for a client: name, code and remark, plus the Guid id and full audit fields inherited
 * from FullAuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SprayCuring.Clients.Dtos
{
    [Serializable]
    public class SprayCuringClientDto: FullAuditedEntityDto<Guid>
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }
    }
}
