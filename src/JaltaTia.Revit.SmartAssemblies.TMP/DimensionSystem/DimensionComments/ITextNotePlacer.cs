/*
 * Contract that creates text notes from a list of dimension data for a given dimensioning type and
 * item type, returning their extended info.
 */
using JaltaTia.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using JaltaTia.WorkshopDrawings.TextNote.Persistance;
using System.Collections.Generic;

namespace JaltaTia.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
    public interface ITextNotePlacer
    {
        List<TextNoteExtendedInfo> CreateTextNotes(List<DimensionInfo> all, DimensioningType dimType, DimensionableItemType priorityType);
    }
}
