/*
 * Create/update input for one client rule: for a given client id, a temperature value alongside
 * work and wait durations, all plain doubles.
 */
using System;

namespace Zalvotia.Ics.SprayCuring.Clients.Dtos
{
    [Serializable]
    public class CreateUpdateSprayCuringClientRuleDto
    {
        public Guid ClientId { get; set; }

        public double Temperature { get; set; }

        public double WorkTime { get; set; }

        public double WaitTime { get; set; }
    }
}
