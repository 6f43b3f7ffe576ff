/*
 * Pairs a Revit Element with a KeyValue; the constructor stores both arguments as given, without
 * checks, in public fields that stay reassignable.
 */
using Autodesk.Revit.DB;

using JaltaTia.ElementExtentions.StorageClasses;

namespace JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;

public class ElementAndKeyValue
{
    public Element Element;
    public KeyValue KeyValue;

    public ElementAndKeyValue(Element element, KeyValue keyValue)
    {
        Element = element;
        KeyValue = keyValue;
    }
}
