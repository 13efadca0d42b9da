/*
 * Serializable audited data object with a Guid key that links a client id to a temperature, a work
 * time and a wait time.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SprayCuring.Clients.Etos
{
    [Serializable]
    public class SprayCuringClientRuleEto: FullAuditedEntityDto<Guid>
    {
        public Guid ClientId { get; set; }

        public double Temperature { get; set; }

        public double WorkTime { get; set; }

        public double WaitTime { get; set; }
    }
}
