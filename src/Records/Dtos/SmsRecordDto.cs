/*
 * Read model returned for SMS records, matching CreateUpdateSmsRecordDto field for field plus the
 * Guid Id inherited from EntityDto; nothing here validates or requires any field.
 */
using Zalvotia.Ics.SmsManagement.Enums;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SmsManagement.Records.Dtos
{
    [Serializable]
    public class SmsRecordDto : EntityDto<Guid>
    {
        //SmsRecord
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
