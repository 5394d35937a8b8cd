/*
 * Carries the editable SMS record fields; phone numbers and template parameters are single strings
 * here, unlike the arrays in SendSmsRecordDto.
 */
using Zalvotia.Ics.SmsManagement.Enums;
using System;

namespace Zalvotia.Ics.SmsManagement.Records.Dtos
{
    [Serializable]
    public class CreateUpdateSmsRecordDto
    {
        public DateTime RecordTime { get; set; }
        public string SmsServer { get; set; }
        public string Module { get; set; }
        public string PhoneNumbers { get; set; }
        public string TemplateId { get; set; }
        public string TemplateParamSet { get; set; }
        public SmsSendState State { get; set; }
        public string SendResult { get; set; }
    }
}
