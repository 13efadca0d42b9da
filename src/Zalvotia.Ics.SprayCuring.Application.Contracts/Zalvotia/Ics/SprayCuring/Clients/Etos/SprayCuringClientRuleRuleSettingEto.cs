/*
 * Groups one client id with a list of create-or-update rule records as a single serializable
 * object.
 */
using Zalvotia.Ics.SprayCuring.Clients.Dtos;
using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.SprayCuring.Clients.Etos
{
    [Serializable]
    public class SprayCuringClientRuleRuleSettingEto
    {
        public Guid ClientId { get; set;}
        public List<CreateUpdateSprayCuringClientRuleDto> Records { get;set;}
    }
}
