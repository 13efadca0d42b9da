/*
 * Event payload whose only content is a device number string.
 */
using System;

namespace Zalvotia.Ics.SprayCuring.Clients.Etos
{
    [Serializable]
    public class GetSprayCuringClientNodeSettingEto
    {
        public string DeviceNo { get; set; }
    }
}
