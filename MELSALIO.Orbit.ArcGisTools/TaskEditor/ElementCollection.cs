/*
 * Collection of ArcObjects elements whose typed Add overloads cast the text, fill, marker and line
 * element interfaces to IElement. Each overload stores the element through the base Add, so the
 * object must also implement IElement or the cast throws.
 */
using System.Collections.ObjectModel;
using ESRI.ArcGIS.Carto;

namespace MELSALIO.Orbit.ArcGisTools.TaskEditor
{
    class ElementCollection : Collection<IElement>
    {
        public void Add(ITextElement element)
        {
            // Because the argument is typed IElement, this calls the inherited Collection Add
            // rather than recursing.
            Add((IElement)element);
        }

        public void Add(IFillShapeElement element)
        {
            Add((IElement)element);
        }

        public void Add(IMarkerElement element)
        {
            Add((IElement)element);
        }

        public void Add(ILineElement element)
        {
            Add((IElement)element);
        }
    }
}
