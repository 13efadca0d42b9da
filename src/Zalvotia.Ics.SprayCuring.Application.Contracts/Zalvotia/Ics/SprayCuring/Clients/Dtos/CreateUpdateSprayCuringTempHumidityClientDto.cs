/*
 * Create/update input for a temperature-humidity client, referencing a client by ClientId and
 * carrying name, code and remark strings.
 */
using System;

namespace Zalvotia.Ics.SprayCuring.Clients.Dtos
{
    [Serializable]
    public class CreateUpdateSprayCuringTempHumidityClientDto
    {
        public Guid ClientId { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }
    }
}
