/*
 * Tab provider for the Note Positioning node; its refresh encodes the note settings held under the
 * dimension priorities as letter suffixes on the inner image name.
 */
using Autodesk.Revit.DB;
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using DorreTro.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using DorreTro.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace DorreTro.Revit.FramingExtensions4D.Forms.Providers
{
    /// <summary>
    /// Provider for note positions and settings
    /// </summary>
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider() : base()
        {
            this.TAG = "NotesPositioning";
            this.DisplayName = "Note Positioning";
            this.TabOutterImage = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }
        /// <summary>
        /// Refresh images state dependence of settingss
        /// </summary>
        /// <param name="settings"></param>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string image = "NotePositioning";

                // Underline letters are only added when PutNoteUnderlines is on. T, B, L and R
                // then follow in that fixed order for top, bottom, left and right, so top and
                // right together give NotePositioningTR.
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if(settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                    {
                        image += "T";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                    {
                        image += "B";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                    {
                        image += "L";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                    {
                        image += "R";
                    }
                }

                // The corner flag is checked regardless of the underline switch and always comes
                // last. Underlines off with corners joined gives NotePositioningC.png, and all
                // flags on gives NotePositioningTBLRC.png.
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                {
                    image += "C";
                }
                image += ".png";
                // The name is relative to the Tabs image folder; a failure anywhere above leaves
                // the previous inner image.
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + image;
            }

            catch { }
        }

    }
}
