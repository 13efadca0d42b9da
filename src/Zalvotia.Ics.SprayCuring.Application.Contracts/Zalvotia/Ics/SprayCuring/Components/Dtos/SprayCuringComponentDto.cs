/*
 * Output for a component: a Guid id from EntityDto plus name and code, with no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SprayCuring.Components.Dtos
{
    [Serializable]
    public class SprayCuringComponentDto: EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Code { get; set; }
    }
}
