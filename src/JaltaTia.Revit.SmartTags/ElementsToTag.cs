/*
 * Holds a Revit view, a list of elements or linked elements and a tagging configuration together;
 * every property stays null until assigned.
 */
using System.Collections.Generic;
using JaltaTia.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using JaltaTia.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using Autodesk.Revit.DB;

namespace JaltaTia.Revit.SmartTags;

internal class ElementsToTag
{
    public View View { get; set; }
    public List<ElementOrLinkedElement> ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }
}
