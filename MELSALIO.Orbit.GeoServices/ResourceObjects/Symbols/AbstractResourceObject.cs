namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols
{
    /// <summary>
    /// Base of the picture marker, which makes it a <see cref="Symbol"/>: the symbol converter
    /// returns it as one and renderers hold it as one.
    /// </summary>
    public abstract class AbstractResourceObject : Symbol
    {
    }
}
