/*
 * Three states for an SMS send: in progress, succeeded or failed.
 */
namespace Zalvotia.Ics.SmsManagement.Enums
{
    public enum SmsSendState
    {
        Sending,
        Success,
        Failed
    }
}
