using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Extensibility;
using MELSALIO.Geospatial.UserAgent.Sdk;
using MELSALIO.Orbit.TaskServices;
using Microsoft.Office.Core;
using Microsoft.Win32;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace MELSALIO.Orbit.Reporting.Excel
{
    /// <summary>
    /// The COM add-in Excel loads: once connected, its COMAddIn's Object is the reports
    /// (IQueryFunctions), which the ArcMap report tool finds by the add-in's friendly name.
    /// </summary>
    [ComVisible(true)]
    [Guid("6F1C2A8D-93B4-4E7A-B5D2-0C8E4F7A1B36")]
    [ProgId("MELSALIO.Orbit.Reporting.Excel")]
    [ClassInterface(ClassInterfaceType.None)]
    public class OrbitReportingAddIn : IDTExtensibility2
    {
        private const string AddinsKey = @"Software\Microsoft\Office\Excel\Addins\";
        private const string FriendlyName = "MELSALIO.Orbit.ExcelTools.Office2010";

        private Application _application;
        private SSOAuthenticator _authenticator;

        /// <summary>
        /// Registers the add-in with Excel, loaded at start-up (LoadBehavior 3).
        /// </summary>
        [ComRegisterFunction, ComVisible(false)]
        public static void RegisterFunction(Type registerType)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(AddinsKey + Marshal.GenerateProgIdForType(registerType)))
            {
                key.SetValue("FriendlyName", FriendlyName);
                key.SetValue("Description", "Orbit task reports");
                key.SetValue("LoadBehavior", 3, RegistryValueKind.DWord);
            }
        }

        [ComUnregisterFunction, ComVisible(false)]
        public static void UnregisterFunction(Type registerType)
        {
            Registry.CurrentUser.DeleteSubKeyTree(AddinsKey + Marshal.GenerateProgIdForType(registerType), false);
        }

        /// <summary>
        /// Signs in through the user agent, as the ArcMap add-in does, and reads the Task Services
        /// address from orbit.config.
        /// </summary>
        public void OnConnection(object application, ext_ConnectMode connectMode, object addInInst, ref Array custom)
        {
            _application = (Application)application;
            _authenticator = new SSOAuthenticator(x =>
            {
                x.AppName = FriendlyName;
                x.ServicesToLoginTo = new[]
                {
                    "TaskServices"
                };
                x.MinimumAllowedRoles = new[]
                {
                    "Admin", "Coordinator", "Analyst"
                };
            });

            var client = new TaskServicesClient();
            client.UseAuthenticator(_authenticator);
            ((COMAddIn)addInInst).Object = new QueryFunctions(client, EnsureLoggedIn);
        }

        public void OnDisconnection(ext_DisconnectMode removeMode, ref Array custom)
        {
        }

        public void OnAddInsUpdate(ref Array custom)
        {
        }

        public void OnStartupComplete(ref Array custom)
        {
        }

        public void OnBeginShutdown(ref Array custom)
        {
        }

        /// <summary>
        /// The login form is owned by Excel's window.
        /// </summary>
        private async Task EnsureLoggedIn()
        {
            if (!_authenticator.UserAgentInstalled())
                throw new InvalidOperationException("Cannot sign in: the user agent (MELSALIO.Orbit.UserAgent.exe) is not installed beside the add-in.");

            if (_authenticator.LoginStatus != LoginStates.LoggedIn)
                await _authenticator.LoginAsync(new IntPtr(_application.Hwnd));
        }
    }
}
