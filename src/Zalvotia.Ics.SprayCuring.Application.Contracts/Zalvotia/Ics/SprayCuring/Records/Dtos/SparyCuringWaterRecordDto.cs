/*
 * Output for a water record: device, client and node identifiers, a record time, integer work and
 * wait times and an int state, along with temperature and humidity doubles.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SprayCuring.Records.Dtos
{
    [Serializable]
    public class SparyCuringWaterRecordDto: EntityDto<Guid>
    {
        public string DeviceNo { get; set; }

        public string ClientName { get; set; }

        public string Node { get; set; }

        public string NodeName { get; set; }

        public DateTime RecordTime { get; set; }

        /// <summary>
        /// These times are integers here, while the node and rule settings carry them as doubles.
        /// </summary>
        public int WorkTime { get; set; }

        public int WaitTime { get; set; }

        public int State { get; set; }

        public double Temperature { get; set; }

        public double Humidity { get; set; }

        public Guid NodeId { get; set; }
        public Guid? ComponentId { get; set; }
    }
}
