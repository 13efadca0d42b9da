/*
 * Create/update input for a client node, linking it to a client by id, with name, code, integer
 * order and an optional component.
 */
using System;

namespace Zalvotia.Ics.SprayCuring.Clients.Dtos
{
    [Serializable]
    public class CreateUpdateSprayCuringClientNodeDto
    {
        public Guid ClientId { get; set; }
        public string Name { get; set; }

        public string Code { get; set; }

        public int Order { get; set; }

        /// <summary>
        /// Nullable, so a node can be sent with no component.
        /// </summary>
        public Guid? ComponentId { get; set; }
        public string Remark { get; set; }
    }
}
