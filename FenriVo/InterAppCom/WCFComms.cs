/*
 * Sets up named-pipe communication between processes on the same machine. WCFComms either hosts
 * one shared instance of a service class under one pipe name or opens a client channel of contract
 * type T2 to another. InitAsHost or InitAsClient must be called first; each creates and Inits a
 * new T, stores the sync context and both pipe names, then builds the pipe, with errors swallowed
 * because silent is passed as true. ServiceOnLine then probes the client channel by calling
 * ServiceOnline and reads any exception as the other side being unreachable.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using static FenriVo.Messaging.StaticMessages;
using FenriVo.UtilityServices;

using System.Security.Cryptography;
using System.Security;
namespace FenriVo.InterAppCom
{
    /// <summary>
    /// InstanceContextMode.Single lets ServiceHost accept an existing object, which SetupHostPipe
    /// passes as MyServiceClass, so every incoming call reaches that one instance.
    /// </summary>
    [System.ServiceModel.ServiceBehavior(InstanceContextMode=System.ServiceModel.InstanceContextMode.Single)]
    public class BaseServiceClass : BaseService
    {
        
        public BaseServiceClass()
        {

        }

        /// <summary>
        /// Called right after construction by both CreateHostPipe and CreateClientPipe, before any
        /// pipe exists; subclasses override it for their own setup.
        /// </summary>
        public virtual void Init()
        {
            
        }


        /// <summary>
        /// ServiceOnLine ignores the returned value and only checks that the call doesn't throw, so
        /// any reply counts as online.
        /// </summary>
        public bool ServiceOnline()
        {

            return true;
        }
    }

    public class WCFComms<T,T2> where T : BaseServiceClass, new() where T2 : BaseService
    {
        private string pipeNameHost = "";
        private string pipeNameClient = "";
        private SynchronizationContext _synchronizationContext;

        protected T2 myServiceClient;
        protected ServiceHost myServiceHost;

        /// <summary>
        /// Replaced by a new T on each Init call; as host it is the object every incoming call runs
        /// on.
        /// </summary>
        public T MyServiceClass;

        public WCFComms()
        {

        }

        public void InitAsClient(string pipeNameHost, string pipeNameClient, SynchronizationContext synchronizationContext)
        {
           CreateClientPipe(pipeNameHost, pipeNameClient, synchronizationContext);
        }

        public void InitAsHost(string pipeNameHost, string pipeNameClient, SynchronizationContext synchronizationContext)
        {
            CreateHostPipe(pipeNameHost, pipeNameClient, synchronizationContext);
        }

        // Destructor
        ~WCFComms()
        {
            // In the client role myServiceHost stays null, so Close throws and the empty catch
            // swallows it, as it does for a host that can't be closed.
            try
            {
                myServiceHost.Close();
            }
            catch { }
        }

        private string MyPipeNameHost
        {
            get { return pipeNameHost; }
            set { pipeNameHost = value; }
        }

        private string MyPipeNameClient
        {
            get { return pipeNameClient; }
            set { pipeNameClient = value; }
        }


        public SynchronizationContext SynchronizationContext
        {
            get { return _synchronizationContext; }
            set { _synchronizationContext = value; }
        }

        private void CreateClientPipe(string _pipeNameHost, string _pipeNameClient, SynchronizationContext _synchronization)
        {
            MyServiceClass = new T();
            MyServiceClass.Init();

            this.SynchronizationContext = _synchronization;
            MyPipeNameHost = _pipeNameHost;
            MyPipeNameClient = _pipeNameClient;

            SetupClientPipe(true);
        }

        private void CreateHostPipe(string _pipeNameHost, string _pipeNameClient, SynchronizationContext _synchronization)
        {
            MyServiceClass = new T();
            MyServiceClass.Init();


            this.SynchronizationContext = _synchronization;
            MyPipeNameHost = _pipeNameHost;
            MyPipeNameClient = _pipeNameClient;
            SetupHostPipe(true);
        }


        private void SetupClientPipe(Boolean silent)
        {
            try
            {
                // The client talks to the peer's host pipe, so the name passed here as
                // pipeNameClient must equal the one the other process passed as pipeNameHost.
                EndpointAddress endPoint = new EndpointAddress(new Uri("net.pipe://localhost/" + MyPipeNameClient));
                NetNamedPipeBinding binding = new NetNamedPipeBinding();

                ChannelFactory<T2> _myServiceChannelFactory = new ChannelFactory<T2>(binding, endPoint);
                // CreateChannel only builds a proxy, so an unreachable host shows up on the first
                // call, as in ServiceOnLine, not here.
                myServiceClient = _myServiceChannelFactory.CreateChannel();

            }
            catch (Exception ex)
            {
                if (silent == false)
                    Messages.Error("Error loading this comms pipe as a client:\n", ex.Message);
            }
        }

        private void SetupHostPipe(Boolean silent)
        {
            try
            {

                Uri baseAddress = new Uri("net.pipe://localhost/" + MyPipeNameHost);
                NetNamedPipeBinding binding = new NetNamedPipeBinding();
                // Passing the instance rather than a type makes WCF serve every call on
                // MyServiceClass.
                myServiceHost = new ServiceHost(MyServiceClass, baseAddress);
                myServiceHost.AddServiceEndpoint(typeof(T2), binding, baseAddress);
                // Open throws if the address is already taken, for instance by a second host with
                // the same name; with silent true that error is dropped and the host stays
                // unopened.
                myServiceHost.Open();
            }
            catch (Exception ex )
            {
                if (silent == false)
                    Messages.Error("Error loading this comms pipe as a host:\n", ex.Message);
            }

        }

        public bool ServiceOnLine()
        {

            // If neither Init method ran, myServiceClient is null and the call throws, which also
            // gives false.
            try
            {
                // Checks to see if the client is running or not.
                myServiceClient.ServiceOnline();
                return true;
            }
            catch
            {
                return false;
            }
        }



    }

}
