/*
 * Report row for a node: device, client, node code and name with an integer TotalWorkTime, plus an
 * EntityDto id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SprayCuring.Records.Dtos
{
    [Serializable]
    public class SparyCuringWaterRecordReportDto : EntityDto<Guid>
    {
        public string DeviceNo { get; set; }

        public string ClientName { get; set; }

        public string Node { get; set; }

        public string NodeName { get; set; }

        public int TotalWorkTime { get; set; }
    }
}
