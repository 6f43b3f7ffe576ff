/*
 * Pairs a text note formula with general text note settings, synchronizing the formula's selection
 * whenever one is assigned.
 */
using JaltaTia.WorkshopDrawings.TextNote;
using JaltaTia.WorkshopDrawings.TextNote.TextNoteFormula;

namespace JaltaTia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

public class MainTextNoteSettings
{
	private TextNoteFormula _formula;
	
	public TextNoteFormula Formula
	{
		get => _formula;
		set
		{
			_formula = value;
			// Assigning null skips synchronization.
			_formula?.SynchronizeSelectedWithAvailabale();
		}
    }
    public TextNoteGeneralSettings TextNoteSettings { get; set; }
}
