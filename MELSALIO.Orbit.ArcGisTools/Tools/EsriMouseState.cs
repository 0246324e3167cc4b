namespace MELSALIO.Orbit.ArcGisTools.Tools
{
    /// <summary>
    /// Options:
    /// ESRI Left Mouse Button Pressed: 1
    /// ESRI Right Mouse Button Pressed: 2
    /// ESRI Middle Mouse Button Pressed: 4
    /// </summary>
    internal struct EsriMouseState
    {
        private readonly int _value;

        public EsriMouseState(int value)
        {
            _value = value;
        }

        /// <summary>
        /// Exact equality, so a combined value such as 3 (left plus right) makes every one of these
        /// false.
        /// </summary>
        public bool LeftClick => _value == 1;

        public bool RightClick => _value == 2;

        public bool MiddleClick => _value == 4;
    }
}
