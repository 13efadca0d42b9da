/*
 * Input that switches the auto-time flag on or off for one node, identified by NodeId.
 */
using System;

namespace Zalvotia.Ics.SprayCuring.Clients.Dtos
{
    [Serializable]
    public class SetSprayCuringClientNodeIsAutoTimeDto
    {
        public Guid NodeId { get; set; }

        public bool IsAutoTime { get; set; }
    }
}
