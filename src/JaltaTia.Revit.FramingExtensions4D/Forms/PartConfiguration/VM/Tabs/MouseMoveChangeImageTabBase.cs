/*
 * Gives a tab a 2D inner image and a 3D outer image that change while the pointer is over a
 * caption. Subclasses set BaseImagePath and BaseImageName and then call SetDefaultImages.
 * MouseEnterCommand takes image suffixes from a UiGroupCaption and rebuilds both paths, and
 * MouseLeaveCommand restores the defaults without suffixes. Every path goes through
 * GetBaseImagePath, which picks the folder from the static GLOBAL_STATE at the time of the call.
 */
using JaltaTia.CommonControls.UI.TreeConfiguration.Classes;
using JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using JaltaTia.Wpf.Extensions.Base;
using JaltaTia.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Windows.Input;
using System.Xml.Serialization;

namespace JaltaTia.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        /// <summary>
        /// These hold the folder prefix and the file stem. Both start empty, and the image paths
        /// are rebuilt from them each time an image is set.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        public int SelectedTypeTabIndex { get; set; }
        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        /// <summary>
        /// Tabs built with this constructor pass null add and remove actions to the base provider.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null) { }
        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction) { }

        /// <summary>
        /// Resets both images to names without a suffix, such as Stem_3D.png and Stem_2D.png; if
        /// both fields are still empty, the result is just _3D.png and _2D.png.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        private void SetSecondaryImage(string parameter)
        {
            // A non-blank suffix X gives Stem_3D_X.png, while null, empty or whitespace gives
            // Stem_3D.png.
            if (!string.IsNullOrWhiteSpace(parameter))
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            else
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
        }

        /// <summary>
        /// Maps the folder onto another tree by replacing its Images root. For example,
        /// ...\Resources\Images\Tabs\CNC\ on a floor host without the steel tool becomes
        /// ...\Resources\ImagesFloorWood\Tabs\CNC\. A path that lacks the root is returned
        /// unchanged by Replace.
        /// </summary>
        private string GetBaseImagePath()
        {
            string imagesPath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images";

            // Paths under NonSheathingParts have their own Images root, so the prefix to replace
            // is switched before the host checks.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                imagesPath = @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images";
                if (GLOBAL_STATE.FRAME_HOST_TYPE == GLOBAL_STATE.FRAME_HOST_TYPE_EN.WALL)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(imagesPath, @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM");
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(imagesPath, @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal");
                    return BaseImagePath.Replace(imagesPath, @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood");
                }
            }
            else
            {
                // Any host other than a wall gets a floor tree: metal with the steel tool, wood
                // otherwise.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FRAME_HOST_TYPE_EN.WALL)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(imagesPath, @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal");
                    return BaseImagePath.Replace(imagesPath, @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood");
                }
                else
                    if (GLOBAL_STATE.IsSteelTool())
                    return BaseImagePath.Replace(imagesPath, @"pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM");
            }
            // This is reached only for a wall host without the steel tool, in either branch.
            return BaseImagePath;
        }

        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            else
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
        }

        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                // The command is created on the first get and reused after that, and the setter
                // can replace it. XmlIgnore keeps the commands out of the tab's XML serialization.
                if (_mouseEnterCommand == null)
                    _mouseEnterCommand = new RelayCommandWithRS((param) => MouseEnter(param));
                return _mouseEnterCommand;
            }
            set => _mouseEnterCommand = value;
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                    _mouseLeaveCommand = new RelayCommandWithRS((param) => MouseLeave(param));
                return _mouseLeaveCommand;
            }
            set => _mouseLeaveCommand = value;
        }

        /// <summary>
        /// Only a UiGroupCaption parameter changes the images; null or any other type leaves them
        /// as they are. The two images are set separately, so a caption with only DisplayImage gets
        /// a suffixed 2D image and the default 3D image. Exceptions are caught and discarded.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    UiGroupCaption caption = param as UiGroupCaption;
                    if (caption != null)
                    {
                        if (!string.IsNullOrWhiteSpace(caption.DisplayImage))
                            SetPrimaryImage(caption.DisplayImage);
                        else
                            SetPrimaryImage("");

                        if (!string.IsNullOrWhiteSpace(caption.DisplayImageSecondary))
                            SetSecondaryImage(caption.DisplayImageSecondary);
                        else
                            SetSecondaryImage("");
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Ignores its parameter and restores both default images.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
