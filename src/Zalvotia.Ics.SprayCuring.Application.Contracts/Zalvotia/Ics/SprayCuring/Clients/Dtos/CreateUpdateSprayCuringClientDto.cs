/*
 * Input shared by client create and update calls, with name, code and remark strings and no
 * validation attributes.
 */
using System;

namespace Zalvotia.Ics.SprayCuring.Clients.Dtos
{
    [Serializable]
    public class CreateUpdateSprayCuringClientDto
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }
    }
}
