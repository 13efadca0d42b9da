/*
 * Input for creating a client's auto-time settings: a client id and five numbered pairs of work
 * and wait durations, all doubles with no unit or range enforced here.
 */
using System;

namespace Zalvotia.Ics.SprayCuring.Clients.Dtos
{
    [Serializable]
    public class CreateSprayCuringClientAutoTimeDto
    {
        public Guid ClientId { get; set; }

        /// <summary>
        /// Each WorkTimeN pairs with the WaitTimeN of the same number, and the type fixes the count
        /// at five pairs.
        /// </summary>
        public double WorkTime1 { get; set; }

        public double WaitTime1 { get; set; }

        public double WorkTime2 { get; set; }

        public double WaitTime2 { get; set; }

        public double WorkTime3 { get; set; }

        public double WaitTime3 { get; set; }

        public double WorkTime4 { get; set; }

        public double WaitTime4 { get; set; }

        public double WorkTime5 { get; set; }

        public double WaitTime5 { get; set; }
    }
}
