namespace MELSALIO.Orbit.ArcGisTools.Tools
{
    /// <summary>
    /// Options:
    /// ESRI FLAGS.FLAGS_SHIFT: 1 (1 is Shift) 
    /// ESRI FLAGS.FLAGS_CONTROL: 2 (2 is Ctrl) 
    /// ESRI FLAGS.FLAGS_ALT: 4 (4 is Alt)
    /// </summary>
    internal struct EsriKeyboardState
    { 
        private readonly int _value;

        public EsriKeyboardState(int value)
        {
            _value = value;
        }
         
        public bool ShiftPressed => IsBitSet(0);

        public bool ControlPressed => IsBitSet(1);

        public bool AltPressed => IsBitSet(2);

        private bool IsBitSet(int position)
        {
            // Bit 0 is Shift (1), bit 1 is Ctrl (2), bit 2 is Alt (4); for example, value 3 means
            // Shift and Ctrl.
            int mask = 1 << position;
            return (_value & mask) > 0;
        }
    }
}
