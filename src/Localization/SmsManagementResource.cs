/*
 * Empty marker whose Type keys the module's localization resource.
 */
namespace Zalvotia.Ics.SmsManagement.Localization
{
    public class SmsManagementResource
    {

    }
}
