/*
 * Contract with one void call that takes an email string and returns nothing.
 */
namespace TorroVik.DependecyServices
{
    public interface IFCMTopicSub
    {
        void SubscribeDemoUserToInternTest(string email);
    }
}
