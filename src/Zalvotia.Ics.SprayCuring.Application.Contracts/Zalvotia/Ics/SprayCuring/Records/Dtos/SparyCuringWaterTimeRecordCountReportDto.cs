/*
 * Report row pairing a day with an integer count.
 */
using System;

namespace Zalvotia.Ics.SprayCuring.Records.Dtos
{
    [Serializable]
    public class SparyCuringWaterTimeRecordCountReportDto
    {
        public DateTime Day { get; set; }

        public int Count { get; set; }
    }
}
