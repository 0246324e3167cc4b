using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using System.Threading;
using Common.Logging;

namespace MELSALIO.Orbit.ArcGisTools.Threading
{
    [ComVisible( true )]
    [ClassInterface( ClassInterfaceType.None )]
    [Guid( "313E0887-F6CE-4327-AD5D-F63D16C8F63E" )]
    [ProgId( "SEOrbit.ComApartmentGateway" )]
    public class ComApartmentGateway : ServicedComponent, IComApartmentGateway
    {
        [ComRegisterFunction, ComVisible( false )]
        public static void RegisterFunction( Type registerType )
        {
        }

        [ComUnregisterFunction, ComVisible( false )]
        public static void UnregisterFunction( Type registerType )
        {
        }

        public ComApartmentGateway()
        {
            // Calls are relayed to the thread that created the gateway, so it must be an STA
            // thread that pumps messages.
            if ( Thread.CurrentThread.GetApartmentState() != ApartmentState.STA )
            {
                throw new WrongThreadException( "The ComApartmentGateway must be created on an STA thread." );
            }
        }

        public void Invoke( IComInvokable invokable )
        {
            invokable.Invoke();
        }
    }

    public class STASynchronizationContext : SynchronizationContext
    {
        // ReSharper disable once NotNullMemberIsNotInitialized
        private static readonly ILog Log = LogManager.GetLogger<STASynchronizationContext>();

        private readonly IComApartmentGateway _gateway;

        /// <summary>
        /// Activated through its ProgID so that COM hands back an apartment-bound reference.
        /// Construct this context on the STA thread that should run the callbacks.
        /// </summary>
        public STASynchronizationContext()
        {
            _gateway = (IComApartmentGateway) Activator.CreateInstance( Type.GetTypeFromProgID( "SEOrbit.ComApartmentGateway" ) );
        }

        /// <summary>
        /// Relays through a pool thread so that Post returns at once instead of waiting for the STA
        /// thread.
        /// </summary>
        public override void Post( SendOrPostCallback d, object state )
        {
            // Invocation of ComRelayInvokable is 'magically' marshaled back to the STA thread that owns _gateway
            // as a re-entrant callback doesn't deadlock the caller.

            // ReSharper disable once RedundantLambdaParameterType
            ThreadPool.QueueUserWorkItem( _ =>
                                          {
                                              _gateway.Invoke( new ComRelayInvokable( () => d( state ) ) );
                                          } );
        }

        /// <summary>
        /// Blocks the caller until the callback finishes on the gateway's thread.
        /// </summary>
        public override void Send( SendOrPostCallback d, object state )
        {
            // Invocation of ComRelayInvokable is 'magically' marshaled back to the STA thread that owns _gateway
            // as a re-entrant callback doesn't deadlock the caller.
            _gateway.Invoke( new ComRelayInvokable( () => d( state ) ) );
        }
    }
}
