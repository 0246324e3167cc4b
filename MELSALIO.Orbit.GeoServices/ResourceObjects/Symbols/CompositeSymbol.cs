namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols
{
    /// <summary>
    /// A symbol made of several others. Only its type is held.
    /// </summary>
    public class CompositeSymbol : Symbol
    {
        public CompositeSymbol()
        {
            Type = SymbolType.CompositeSymbol;
        }
    }
}
