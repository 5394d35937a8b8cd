/*
 * Defines the SMS record service: reads come from IReadOnlyAppService with paged and sorted
 * listing, and SendAsync is its only operation that writes.
 */
using Zalvotia.Ics.SmsManagement.Records.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.SmsManagement.Records
{
    // 应用层的服务接口
    public interface ISmsRecordAppService:
        IReadOnlyAppService<
            SmsRecordDto,
            Guid,
            PagedAndSortedResultRequestDto
            >
    {
        Task<SmsRecordDto> SendAsync(SendSmsRecordDto input);
    }
}
