/*
 * Input for sending one template to several numbers; TenantId is nullable, so a send need not name
 * a tenant.
 */
using System;

namespace Zalvotia.Ics.SmsManagement.Records.Dtos
{
    [Serializable]
    public class SendSmsRecordDto
    {
        public Guid? TenantId { get; set; }

        public string[] PhoneNumbers { get; set; }

        public string TemplateId { get; set; }

        public string[] TemplateParamSet { get; set; }

        public string SmsServer { get; set; }

        public string Module { get; set; }
    }
}
