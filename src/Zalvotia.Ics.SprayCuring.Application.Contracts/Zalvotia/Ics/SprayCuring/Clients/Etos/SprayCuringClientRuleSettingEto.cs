/*
 * Event payload grouping rule records under one client id.
 */
using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.SprayCuring.Clients.Etos
{
    [Serializable]
    public class SprayCuringClientRuleSettingEto
    {
        public Guid ClientId { get; set; }
        /// <summary>
        /// A reference-type list with no initializer, so it stays null unless a sender sets it.
        /// </summary>
        public List<SprayCuringClientRuleEto> Records { get; set; }
    }
}
