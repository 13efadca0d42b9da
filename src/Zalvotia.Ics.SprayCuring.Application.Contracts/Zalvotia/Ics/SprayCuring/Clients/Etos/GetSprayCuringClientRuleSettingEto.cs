/*
 * Event payload holding only a device number string, the same shape as the node-setting
 * counterpart.
 */
using System;

namespace Zalvotia.Ics.SprayCuring.Clients.Etos
{
    [Serializable]
    public class GetSprayCuringClientRuleSettingEto
    {
        public string DeviceNo { get; set; }
    }
}
