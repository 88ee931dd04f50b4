/*
 * Holds a rule's main text note settings: a formula plus general text note settings. Setting the
 * formula also runs its synchronize step on the new value.
 */
namespace DorreTro.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

public class MainTextNoteSettings
{

    private DorreTro.WorkshopDrawings.TextNote.TextNoteFormula.TextNoteFormula? _formula;
    public DorreTro.WorkshopDrawings.TextNote.TextNoteFormula.TextNoteFormula? Formula
    {
        get
        {
            return _formula;
        }
        set
        {
            _formula = value;
            // A null formula is stored without making this call.
            _formula?.SynchronizeSelectedWithAvailabale();
        }
    }
    public DorreTro.WorkshopDrawings.TextNote.TextNoteGeneralSettings? TextNoteSettings { get; set; }
}
