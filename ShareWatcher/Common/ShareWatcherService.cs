/*
 * Declares a WCF service contract that extends the shared base contract with one remotely callable
 * exit operation.
 */
using FenriVo.InterAppCom;
using FenriVo.UtilityServices;
using System.ServiceModel;

namespace ShareWatcher.Common
{
    [ServiceContract]
    public interface ShareWatcherService : BaseService
    {
        [OperationContract]
        void Exit();
    }
}
