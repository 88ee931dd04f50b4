/*
 * Pairs a Revit Element with a KeyValue so callers can carry both together as one object.
 */
using Autodesk.Revit.DB;
using DorreTro.ElementExtentions.StorageClasses;

namespace DorreTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;

        /// <summary>
        /// Stores both arguments as given, with no null checks.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
