/*
 * Defines a COM-visible ArcGIS command that opens the Orbit Exchange portal URL when clicked. The
 * constructor fills the command's name, caption, tooltip, category and bitmap from resources, and
 * the COM register and unregister hooks add or remove the class in the Mx command category.
 */
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using MELSALIO.Orbit.ArcGisTools.Properties;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace MELSALIO.Orbit.ArcGisTools.Commands
{
    /// <summary>
    ///     A command that loads the Orbit Exchange portal page.
    /// </summary>
    [ComVisible(true)]
    [Guid("FAF95F6B-2CEB-4A82-BE23-C835657A62CF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("SEOrbit.AboutOrbitCommand")]
    public class AboutOrbitCommand : BaseCommand
    {
        private const string OrbitExchangePortalUrl = "https://support-portal.example/products/orbit";

        public AboutOrbitCommand()
        {
            m_name = "AboutOrbit";
            m_caption = Resources.AboutOrbitCommandCaption;
            m_toolTip = Resources.AboutOrbitCommandTooltip;
            m_category = Resources.CommandCategory;
            m_bitmap = Resources.Exchange;
        }

        #region Overridden Class Methods

        [ComRegisterFunction]
        [ComVisible(false)]
        public static void RegisterFunction(Type registerType)
        {
            // The key is the class CLSID in braced "B" format under HKEY_CLASSES_ROOT\CLSID, so
            // registering the assembly also lists the command in the Mx category.
            MxCommands.Register(@"HKEY_CLASSES_ROOT\CLSID\" + registerType.GUID.ToString("B"));
        }

        [ComUnregisterFunction]
        [ComVisible(false)]
        public static void UnregisterFunction(Type registerType)
        {
            // Uses the same key as RegisterFunction, so unregistering removes exactly what
            // registration added.
            MxCommands.Unregister(@"HKEY_CLASSES_ROOT\CLSID\" + registerType.GUID.ToString("B"));
        }

        /// <summary>
        /// No hook is kept, because OnClick needs nothing from the host application.
        /// </summary>
        public override void OnCreate(object hook)
        {
        }

        public override void OnClick()
        {
            // Process.Start on a URL hands it to the shell, which opens it with the default
            // handler.
            base.OnClick();
            // Open web help to the Orbit Exchange forum.
            Process.Start(OrbitExchangePortalUrl);
        }

        #endregion
    }
}
