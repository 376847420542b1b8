using System.ServiceModel;

namespace FenriVo.UtilityServices
{
    /// <summary>
    /// The contract every inter-app service shares: a call that answers while the peer runs.
    /// </summary>
    [ServiceContract]
    public interface BaseService
    {
        [OperationContract]
        bool ServiceOnline();
    }
}
