namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols
{
    /// <summary>
    /// An area filled with a picture. Only its type is held.
    /// </summary>
    public class PictureFillSymbol : Symbol
    {
        public PictureFillSymbol()
        {
            Type = SymbolType.PictureFillSymbol;
        }
    }
}
