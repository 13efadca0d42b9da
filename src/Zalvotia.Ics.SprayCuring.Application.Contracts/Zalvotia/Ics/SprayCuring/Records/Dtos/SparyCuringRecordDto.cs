/*
 * Output for a record that links a client, a node and a temperature-humidity id to a begin and end
 * time. It also carries an integer state, a remark, a bridge number and full audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SprayCuring.Records.Dtos
{
    [Serializable]
    public class SparyCuringRecordDto : FullAuditedEntityDto<Guid>
    {
        public string BridgeNo { get; set; }

        public Guid ClientId { get; set; }

        public string ClientName { get; set; }

        public Guid NodeId { get; set; }

        public string NodeName { get; set; }

        public Guid TempHumidityId { get; set; }

        public DateTime BeginTime { get; set; }

        public DateTime EndTime { get; set; }

        /// <summary>
        /// A plain int, not one of the state enums used by the events.
        /// </summary>
        public int State { get; set; }

        public string Remark { get; set; }
    }
}
