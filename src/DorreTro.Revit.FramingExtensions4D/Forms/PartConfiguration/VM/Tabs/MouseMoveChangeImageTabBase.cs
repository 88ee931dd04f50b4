/*
 * Gives configuration tabs a pair of pictures that change while the mouse is over a caption.
 * Subclasses set BaseImagePath and BaseImageName and then call SetDefaultImages, which fills
 * TabInnerImage with the 2D picture and TabOutterImage with the 3D one. MouseEnterCommand swaps
 * both for variants named by the hovered UiGroupCaption, and MouseLeaveCommand restores the
 * defaults. Every path goes through GetBaseImagePath, which moves the Images root to another
 * resource folder depending on the GLOBAL_STATE host type and steel tool, read at the moment each
 * path is built.
 */
using DorreTro.Wpf.Extensions.Base;
using DorreTro.CommonControls.UI.TreeConfiguration.Classes;
using System;
using System.Windows.Input;
using DorreTro.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Xml.Serialization;
using DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

namespace DorreTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        #region Fields

        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        #endregion

        public int SelectedTypeTabIndex { get; set; }

        /// <summary>
        /// Folder part of every picture path. It needs a trailing backslash because file names are
        /// appended without a separator. It must start with one of the known Images roots for the
        /// host-specific folder swap to apply.
        /// </summary>
        public String BaseImagePath = "";
        public String BaseImageName = "";

        #region Constructors

        /// <summary>
        /// Passes null add and remove actions; subclass constructors with no explicit base call end
        /// up here.
        /// </summary>
        public MouseMoveChangeImageTabBase() : this(null, null)
        {

        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {

        }

        #endregion

        /// <summary>
        /// Sets the outer picture first, then the inner one, both without a suffix. For example,
        /// BaseImageName "CNC_Nailing_Tab1" gives CNC_Nailing_Tab1_3D.png and
        /// CNC_Nailing_Tab1_2D.png under the base path. Calling it before both fields are set
        /// builds paths from empty strings.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        private void SetSecondaryImage(string parameter)
        {
            // A null, empty or whitespace suffix falls back to the plain picture, so "" gives
            // Name_3D.png while "A" gives Name_3D_A.png.
            if (!String.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D" + ".png";
            }
        }

        private String GetBaseImagePath()
        {
            // The root to replace has no trailing separator, so only this folder name changes and
            // the Tabs subfolders after it are kept.
            String normalImagesPath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";

            // Paths under NonSheathingParts have their own Images root, so the swap targets that
            // folder instead.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                normalImagesPath = "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                // For a non-wood host, a steel tool selects the metal floor images and any other
                // tool selects the wood floor images.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != HOST_TYPE.WOOD)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(normalImagesPath, "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(normalImagesPath, "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                    }
                }
                else
                {
                    // For a wood host, only a steel tool switches folders; otherwise control falls
                    // through and the path is returned unchanged.
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(normalImagesPath, "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                    }
                }
            }
            else
            {
                // Example: with a non-wood host and a steel tool, ...Resources\Images\Tabs\CNC\
                // becomes ...Resources\ImagesFloorMetal\Tabs\CNC\.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != HOST_TYPE.WOOD)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(normalImagesPath, "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(normalImagesPath, "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(normalImagesPath, "pack://application:,,,/DorreTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                    }
                }
            }

            // Reached for a wood host without a steel tool. Each Replace above also returns the
            // path unchanged when the root text is not found in it.
            return BaseImagePath;
        }

        private void SetPrimaryImage(string parameter)
        {
            // Same suffix rule as SetSecondaryImage, but it builds the _2D picture and stores it
            // in TabInnerImage.
            if (!String.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D" + ".png";
            }
        }

        #region Commands Stuff

        /// <summary>
        /// Keeps the command out of XML serialization of the tab.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            // Created on first read and reused after that; a value assigned through the setter
            // replaces it.
            get { return this._mouseEnterCommand ?? (this._mouseEnterCommand = new RelayCommandWithRS(param => this.MouseEnter(param))); }
            set { _mouseEnterCommand = value; }
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get { return this._mouseLeaveCommand ?? (this._mouseLeaveCommand = new RelayCommandWithRS(param => this.MouseLeave(param))); }
            set { _mouseLeaveCommand = value; }
        }

        #region Events

        private void MouseEnter(Object param)
        {
            // Any exception is swallowed, so a failure leaves whatever pictures were set before
            // it.
            try
            {
                if (param != null)
                {
                    // A null parameter or one that is not a UiGroupCaption leaves both pictures
                    // unchanged.
                    UiGroupCaption uiGroupCaption = param as UiGroupCaption;
                    if (uiGroupCaption != null)
                    {
                        // The two pictures are decided separately: a caption with a blank
                        // DisplayImage shows the default 2D picture while its
                        // DisplayImageSecondary can still pick a 3D variant.
                        if (!String.IsNullOrWhiteSpace(uiGroupCaption.DisplayImage))
                        {
                            SetPrimaryImage(uiGroupCaption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!String.IsNullOrWhiteSpace(uiGroupCaption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(uiGroupCaption.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void MouseLeave(Object param)
        {
            // Ignores the parameter and restores both default pictures, undoing any suffix chosen
            // on mouse enter.
            SetDefaultImages();
        }

        #endregion

        #endregion
    }
}
