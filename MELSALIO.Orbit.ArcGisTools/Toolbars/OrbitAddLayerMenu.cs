/*
 * Defines a COM-visible ArcGIS menu that holds six entries of AddNewOrbitLayerCommand, split by
 * separators into three groups of two. The registration functions run when the assembly is
 * registered or unregistered for COM. They add the class to, or remove it from, the MxCommandBars
 * component category under its CLSID registry key, which lets ArcMap list it as a command bar.
 * OrbitToolbar places this menu as its first item.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;

using MELSALIO.Orbit.ArcGisTools.Commands;
using MELSALIO.Orbit.ArcGisTools.Properties;


namespace MELSALIO.Orbit.ArcGisTools.Toolbars
{
    [ComVisible(true)]
    [Guid("C54E5D65-F822-4D2D-B329-CCF8AE7B68A0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("SEOrbit.OrbitAddLayerMenu")]
    public class OrbitAddLayerMenu : BaseMenu
    {
        #region COM Registration Function(s)
        [ComRegisterFunction]
        [ComVisible(false)]
        public static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            MxCommandBars.Register(string.Format(@"HKEY_CLASSES_ROOT\CLSID\{0:B}", registerType.GUID));
        }

        [ComUnregisterFunction]
        [ComVisible(false)]
        public static void UnregisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            MxCommandBars.Unregister(string.Format(@"HKEY_CLASSES_ROOT\CLSID\{0:B}", registerType.GUID));
        }
        #endregion

        /// <summary>
        /// The second AddItem argument is the command's subtype, so the same command class appears
        /// six times and each subtype is a separate entry. Each BeginGroup puts a separator before
        /// the next item added.
        /// </summary>
        public OrbitAddLayerMenu()
        {
            base.AddItem(typeof(AddNewOrbitLayerCommand), 1);
            base.AddItem(typeof(AddNewOrbitLayerCommand), 2);

            base.BeginGroup();

            base.AddItem(typeof(AddNewOrbitLayerCommand), 3);
            base.AddItem(typeof(AddNewOrbitLayerCommand), 4);

            base.BeginGroup();

            base.AddItem(typeof(AddNewOrbitLayerCommand), 5);
            base.AddItem(typeof(AddNewOrbitLayerCommand), 6);
        }

        #region Overridden Class Methods
        /// <summary>
        /// Gets the name of the menu.
        /// </summary>
        public override string Name => @"OrbitAddLayerMenu";

        /// <summary>
        /// Gets the caption of the menu.
        /// </summary>
        public override string Caption => Resources.OrbitAddLayerMenuCaption; 
        #endregion
    }
}
