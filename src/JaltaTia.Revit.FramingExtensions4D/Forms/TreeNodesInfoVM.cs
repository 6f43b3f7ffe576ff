using System;
using System.Linq;
using System.Text;
using JaltaTia.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using JaltaTia.Revit.FramingExtensions4D.Classes.Mark;
using JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using JaltaTia.Revit.FramingExtensions4D.Classes.Utils;
using JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses;
using static JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using JaltaTia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;

namespace JaltaTia.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per settings tab, plus the host type Ft and configuration type Ct
    /// the node set was built for. The node properties are public and settable, and SetTo hands the
    /// same node objects over by reference. An instance produced by a factory and the instance it
    /// was copied into therefore share nodes, and a later change to a node through either one is
    /// seen by both.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Host type the node set targets; FloorFrame until a constructor or factory assigns it.
        /// GetPreviewImage reads it only when Ct is Wood, to choose between no prefix (WallFrame)
        /// and the Floor prefix.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        public FrameHostType Ft { get { return _ft; } set { _ft = value; } }

        /// <summary>
        /// Configuration type; it keeps the enum's default value until a factory or SetTo assigns
        /// it, which the wall branch of the typed constructor never does. GetPreviewImage and
        /// GetTabName both key off it.
        /// </summary>
        private ConfigurationType ct;

        public ConfigurationType Ct { get { return ct; } set { ct = value; } }

        /// <summary>
        /// The field initializers build the default node set every constructor starts from: each
        /// node gets a localized caption, a pack URI to an icon in the shared Tree image folder of
        /// this assembly, and two further strings passed to TreeNodeInfoVM. The factories replace
        /// the icon paths with host- or configuration-specific folders afterwards.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        /// <summary>
        /// Settable so that SetTo can swap the whole node object rather than copy its fields; the
        /// same holds for every node property below.
        /// </summary>
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }

        /// <summary>
        /// Starts with a fixed English caption; the parameterless constructor always replaces this
        /// DisplayName with a caption that depends on the host.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }

        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }

        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }

        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }

        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }

        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }
        /// <summary>
        /// The caption here comes from the free-end key, but the parameterless constructor
        /// overwrites it with the globalCaptionFConnection string, so that key is the one shown.
        /// </summary>
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }

        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }


        /// <summary>
        /// Starts with the shared Noging.png icon; the typed constructor changes the icon for steel
        /// material and again for any floor or roof host, in that order.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }

        /// <summary>
        /// Uses the same default icon as Nogging. The typed constructor resets its
        /// PreviewResourceImage to Bridging for every material and host, which replaces any Floor
        /// or Roof prefixed key the floor and roof factories gave it.
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }

        /// <summary>
        /// Vertical nogging, cut openings, the additional-element nodes, the service-hole nodes and
        /// both details nodes all pass Nogging as their third TreeNodeInfoVM argument and differ
        /// only in the fourth.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }

        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }

        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }

        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }
        /// <summary>
        /// DetailsOnStud starts with the vertical-holes icon and shares its fourth argument with
        /// DetailsOnHorElements; the floor and roof factories later point both at
        /// DetailsOnHorizontal.png.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }

        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }

        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }

        /// <summary>
        /// Bracing is the only node with its own Brace third argument; several factories hide it or
        /// tie its visibility to IsConcreteVisible.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing"), "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }


        /// <summary>
        /// Builds the node set for a host type and material. The chained parameterless constructor
        /// runs first, so the defaults and the host-dependent wall caption are in place. A roof or
        /// floor host then receives the nodes of GetRoofInfo or GetFloorInfo by reference, and any
        /// host value other than RoofFrame and WallFrame is treated as a floor.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood)
            : this()
        {
            // Set before the switch so a wall host keeps it; for roof and floor hosts SetTo writes
            // Ft again with the same value and also sets Ct to Wood.
            Ft = ft;

            switch (ft)
            {
                case FrameHostType.RoofFrame:
                    // GetRoofInfo uses the parameterless constructor, so it does not call back
                    // into this one. SetTo replaces this instance's nodes with the roof instance's
                    // nodes, and the ones built by this instance's field initializers are dropped.
                    GetRoofInfo().SetTo(this); break;
                case FrameHostType.WallFrame:
                    // Wall hosts keep the field-initializer nodes and the default Ct.
                    break;
                case FrameHostType.FloorFrame:
                default:
                    // Also taken for any FrameHostType value not listed, so an unexpected host
                    // gets floor icons and Ct Wood.
                    GetFloorInfo().SetTo(this);
                    break;
            }

            // Steel moves both nogging icons to Bridging.png and sets the Nogging TAG and preview
            // key explicitly. On floor and roof hosts the icon changes are overwritten by the
            // block below, so there steel only changes Nogging's TAG and preview key, for example
            // replacing the Floor-prefixed key from GetFloorInfo with Bridging.
            if (mt == StructuralMaterialType.Steel)
            {
                Nogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                Nogging.TAG = "Nogging";
                Nogging.PreviewResourceImage = "Bridging";

                Nogging2.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                Nogging2.TAG = "Nogging";
            }

            // Runs after the steel block for every material and host, so Nogging2 ends with the
            // Bridging key even on steel-free floors and roofs.
            Nogging2.PreviewResourceImage = "Bridging";

            // For any non-wall host the nogging icons move into a folder named after the enum
            // member. For FloorFrame this builds Tree\FloorFrame\Noging.png and
            // Tree\FloorFrame\ContinuousNoging.png, the same paths GetFloorInfo sets, and it
            // overrides the steel Bridging.png icons.
            if (ft != FrameHostType.WallFrame)
            {
                // Enum ToString gives the member name, for example RoofFrame, which is used
                // directly as the folder name.
                var FtName = ft.ToString();
                Nogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + FtName + "\\Noging.png";
                Nogging2.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + FtName + "\\ContinuousNoging.png";
            }
        }
        /// <summary>
        /// Runs after the field initializers and sets the captions that depend on global state, so
        /// the result depends on GLOBAL_STATE at the moment of construction. Every factory and the
        /// typed constructor pass through it.
        /// </summary>
        public TreeNodesInfoVM()
            : base()
        {
            // The caption is whatever GetFrameHostString returns, a space, and the localized
            // Framing caption; when IsRoof is true the next line replaces it with a roof-specific
            // caption.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
            if (GLOBAL_STATE.IsRoof()) _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            // L, T and V are assigned the same keys their initializers used; only FConnection
            // changes to a different key here.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }
        /// <summary>
        /// Returns a wood floor node set with icons from the FloorFrame folder and floor captions
        /// for the detail and service-hole tabs. Window and ridge nodes are shown; door and L, T
        /// and V connection nodes are hidden. Preview keys are prefixed with Floor. The typed
        /// constructor copies its nodes for floor hosts and for any host value it does not list.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            var result = new TreeNodesInfoVM();

            result.Ft = FrameHostType.FloorFrame;
            // Floor sets are always wood; GetPreviewImage needs Ct Wood together with a non-wall
            // Ft to add the Floor prefix.
            result.Ct = ConfigurationType.Wood;

            // Each icon path names the FloorFrame folder inside the pack URI; nothing in this
            // class checks that the file exists there.
            result.CommonSettings.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            result.WallFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            result.DoorFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";

            result.LConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            result.Nogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            result.Nogging2.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            result.Brace.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            result.HorAdditionalElements.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            result.VerAdditionalElements.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            result.CutOpenings.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            result.DetailsOnHorElements.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            result.DetailsOnStud.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            result.VertHolesElements.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // CommonSettings gets a fixed preview key here instead of a prefixed one, so the
            // prefixing below leaves it untouched.
            result.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            // Caption keys for the detail and service-hole tabs switch to their Floor variants;
            // the additional-stud caption is assigned with the same key as its initializer.
            result.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            result.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            result.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            result.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            result.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");



            // Only these nodes get an explicit visibility; the others keep the value they had
            // after construction.
            result.WindowFraming.IsVisible = true;
            result.DoorFraming.IsVisible = false;

            result.Ridge.IsVisible = true;

            result.LConnection.IsVisible = false;
            result.TConnection.IsVisible = false;
            result.VConnection.IsVisible = false;
            // Ridge is shown here under a floor-specific caption.
            result.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // Each preview key is built by prefixing the key the node already holds, so this block
            // must run once on a fresh instance; running it again would stack a second Floor
            // prefix. Brace keeps its key without the prefix.
            var ft = "Floor";
            result.WallFraming.PreviewResourceImage = ft + result.WallFraming.PreviewResourceImage;
            result.WindowFraming.PreviewResourceImage = ft + result.WindowFraming.PreviewResourceImage;
            result.DoorFraming.PreviewResourceImage = ft + result.DoorFraming.PreviewResourceImage;
            result.OpeningFraming.PreviewResourceImage = ft + result.OpeningFraming.PreviewResourceImage;
            result.LConnection.PreviewResourceImage = ft + result.LConnection.PreviewResourceImage;
            result.TConnection.PreviewResourceImage = ft + result.TConnection.PreviewResourceImage;
            result.FConnection.PreviewResourceImage = ft + result.FConnection.PreviewResourceImage;
            result.VConnection.PreviewResourceImage = ft + result.VConnection.PreviewResourceImage;
            result.Ridge.PreviewResourceImage = ft + result.Ridge.PreviewResourceImage;
            result.Nogging.PreviewResourceImage = ft + result.Nogging.PreviewResourceImage;
            result.Nogging2.PreviewResourceImage = ft + result.Nogging2.PreviewResourceImage;
            result.VerticalNogging.PreviewResourceImage = ft + result.VerticalNogging.PreviewResourceImage;
            result.Brace.PreviewResourceImage = result.Brace.PreviewResourceImage;
            return result;

        }
        /// <summary>
        /// Mirrors GetFloorInfo for roofs. It uses the same visibility choices and the same caption
        /// keys, the floor caption keys included. Icons come from the RoofFrame folder, preview
        /// keys are prefixed with Roof, and CommonSettings gets the RoofWallFrame preview key.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            var result = new TreeNodesInfoVM();
            result.Ft = FrameHostType.RoofFrame;
            // Roof sets are wood as well, so GetPreviewImage gives them the Floor prefix, not a
            // Roof one.
            result.Ct = ConfigurationType.Wood;
            result.CommonSettings.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            result.WallFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            result.DoorFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";

            result.LConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            result.Nogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            result.Nogging2.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            result.Brace.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            result.HorAdditionalElements.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            result.VerAdditionalElements.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            result.CutOpenings.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            result.DetailsOnHorElements.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            result.DetailsOnStud.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            result.VertHolesElements.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            // Fixed key set before the prefixing block, which does not touch CommonSettings.
            result.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            result.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            result.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            result.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            result.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            result.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");



            result.WindowFraming.IsVisible = true;
            result.DoorFraming.IsVisible = false;

            result.Ridge.IsVisible = true;

            result.LConnection.IsVisible = false;
            result.TConnection.IsVisible = false;
            result.VConnection.IsVisible = false;
            result.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");

            // Same one-pass prefixing rule as in GetFloorInfo, with Roof as the prefix.
            var ft = "Roof";
            result.WallFraming.PreviewResourceImage = ft + result.WallFraming.PreviewResourceImage;
            result.WindowFraming.PreviewResourceImage = ft + result.WindowFraming.PreviewResourceImage;
            result.DoorFraming.PreviewResourceImage = ft + result.DoorFraming.PreviewResourceImage;
            result.OpeningFraming.PreviewResourceImage = ft + result.OpeningFraming.PreviewResourceImage;
            result.LConnection.PreviewResourceImage = ft + result.LConnection.PreviewResourceImage;
            result.TConnection.PreviewResourceImage = ft + result.TConnection.PreviewResourceImage;
            result.FConnection.PreviewResourceImage = ft + result.FConnection.PreviewResourceImage;
            result.VConnection.PreviewResourceImage = ft + result.VConnection.PreviewResourceImage;
            result.Ridge.PreviewResourceImage = ft + result.Ridge.PreviewResourceImage;
            result.Nogging.PreviewResourceImage = ft + result.Nogging.PreviewResourceImage;
            result.Nogging2.PreviewResourceImage = ft + result.Nogging2.PreviewResourceImage;
            result.VerticalNogging.PreviewResourceImage = ft + result.VerticalNogging.PreviewResourceImage;
            result.Brace.PreviewResourceImage = result.Brace.PreviewResourceImage;
            return result;
        }


        /// <summary>
        /// Returns a wood-log node set. It always starts from the wall-frame constructor, whatever
        /// host is passed, so the floor and roof node swaps never apply. It then points icons at
        /// the Log folder and maps most preview keys to LogOpeningFrame. GetSidingInfo builds on
        /// this result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // Wall construction with the default material skips the steel branch but still sets
            // Nogging2's preview to Bridging, which this method then overwrites.
            var result = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // Ct is assigned after construction; nothing in the constructor reads Ct, so the order
            // does not change the nodes.
            result.Ct = ConfigurationType.WoodLog;
            result.CommonSettings.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            result.CommonSettings.PreviewResourceImage = "LogWallFrame";
            result.WallFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            result.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            result.DoorFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            result.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            result.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

            result.LConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            result.Nogging.PreviewResourceImage = "LogOpeningFrame";
            result.Nogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            result.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            result.Nogging2.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            result.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // A fixed English caption; GetSidingInfo replaces it with a localized one.
            result.Nogging.DisplayName = "Wood Log";

            result.Brace.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Hides bracing, ridge, cut openings, stud details, vertical holes and horizontal
            // details. Unlike the floor and roof sets, it shows all four connection nodes and both
            // additional-element nodes.
            result.Brace.IsVisible = false;
            result.Ridge.IsVisible = false;
            result.LConnection.IsVisible = true;
            result.TConnection.IsVisible = true;
            result.VConnection.IsVisible = true;
            result.FConnection.IsVisible = true;
            result.CutOpenings.IsVisible = false;
            result.HorAdditionalElements.IsVisible = true;
            result.DetailsOnStud.IsVisible = false;
            result.VerAdditionalElements.IsVisible = true;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false;

            // Overrides the LogOpeningFrame key set above, so DoorFraming ends with the
            // bottom-plate-cut preview.
            result.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            result.LConnection.PreviewResourceImage = "LogOpeningFrame";
            result.TConnection.PreviewResourceImage = "LogOpeningFrame";
            result.FConnection.PreviewResourceImage = "LogOpeningFrame";
            result.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Nogging2's icon ends on the shared Tree\Noging.png rather than the Log one assigned
            // earlier; the later assignment wins.
            result.Nogging2.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

            return result;
        }
        /// <summary>
        /// Returns a nailer node set for the given configuration type, again always built as a wall
        /// frame. Icons come from the Nail folder. Bracing, stud details, cut openings, vertical
        /// holes and horizontal details are hidden and the additional elements are shown. The
        /// horizontal nogging is shown only outside the concrete tool, unless OPEN_ALL_TREE is set.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            var result = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // Ct takes the caller's value unchanged, so the GetPreviewImage prefix for this set
            // depends on which type is passed.
            result.Ct = cf;
            result.CommonSettings.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            result.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            result.WallFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            result.DoorFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";

            result.LConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            result.Nogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            result.Nogging2.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            result.Brace.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            result.Brace.IsVisible = false;
            // IsHorizontalNoggingVisible does not use the type passed and defers to
            // IsConcreteVisible.
            result.Nogging.IsVisible = IsHorizontalNoggingVisible(result.Ct);
            result.Nogging2.IsVisible = true;
            // TConnection is hidden here and shown again at the end of the method; the later
            // assignment wins, so the node ends up visible.
            result.TConnection.IsVisible = false;
            result.DetailsOnStud.IsVisible = false;
            result.CutOpenings.IsVisible = false;
            result.HorAdditionalElements.IsVisible = true;
            result.VerAdditionalElements.IsVisible = true;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false;
            result.TConnection.IsVisible = true;
            return result;
        }

        /// <summary>
        /// Layers vertical-siding preview keys and icons over the siding set. Whatever
        /// GetSidingInfo decided for the host stays unless it is overwritten here. These overrides
        /// do not depend on the host, so they also apply to floor and roof hosts.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            var result = GetSidingInfo(ft);
            // Set only after GetSidingInfo has finished, so the visibility helpers that ran there
            // saw Ct Siding; they do not read Ct, so the result is the same.
            result.Ct = ConfigurationType.VerticalSiding;
            result.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            result.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            result.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";

            result.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            result.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            result.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            // Nogging2 goes back to the shared Tree\Noging.png icon, replacing any Flooring icon
            // GetSidingInfo set for floor and roof hosts.
            result.Nogging2.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            result.Nogging.PreviewResourceImage = "LogOpeningFrame";
            result.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // VerticalNogging's icon is assigned twice; the second path, VerticalNoging.png in the
            // VerticalSiding folder, is the one kept, and CommonSettings reuses that same icon.
            result.VerticalNogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            result.CommonSettings.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return result;
        }

        /// <summary>
        /// Builds on GetLogInfo, sets Ct to Siding and the siding captions, then branches on host.
        /// Floor and roof hosts get Flooring icons, LogOpeningFrame previews and flooring captions.
        /// Wall hosts get siding-specific nogging icons and log previews. The visibility lines
        /// after the branch apply to both hosts and override earlier values for those nodes.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            var result = GetLogInfo(ft);
            // Overwrites WoodLog from GetLogInfo before any visibility helper runs.
            result.Ct = ConfigurationType.Siding;
            result.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            result.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            // Replaces the vertical nogging caption; GetBattenInfo later resets it again.
            result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");

            if (ft != FrameHostType.WallFrame)
            {
                // Any non-wall host other than RoofFrame uses the Floor folder names. RoofFrame
                // gives Tree\Roof_Flooring\Wall_Framing.png and FloorFrame gives
                // Tree\Floor_Flooring\Wall_Framing.png.
                var ht = "Floor";
                if (ft == FrameHostType.RoofFrame) ht = "Roof";
                result.CommonSettings.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Flooring\\Common_Settings.png";
                result.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                result.WallFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Flooring\\Wall_Framing.png";
                result.WindowFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Flooring\\Window_Framing.png";
                result.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                result.DoorFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Flooring\\Door_Framing.png";
                result.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                result.OpeningFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Flooring\\Opening_Framing.png";
                result.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

                result.LConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Flooring\\L_Connections.png";
                result.TConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Flooring\\T_Connections.png";
                result.FConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Flooring\\Free_End_Connection.png";
                result.VConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Flooring\\V_Connections.png";
                result.Ridge.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Flooring\\Ridge.png";
                result.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nogging nodes reuse the Flooring Common_Settings icon instead of
                // a nogging icon.
                result.Nogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Flooring\\Common_Settings.png";
                result.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                result.Nogging2.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Flooring\\Common_Settings.png";
                result.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                result.VerticalNogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Flooring\\FLFlooring.png";
                // A fixed English caption for the second nogging node on flooring hosts; the two
                // localized calls below rename the vertical and horizontal nogging nodes.
                result.Nogging2.DisplayName = "Flooring";

                result.Brace.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Flooring\\Bracing.png";
                result.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // On flooring hosts only the wall, window and free-end framing nodes are shown,
                // along with both nogging nodes and the vertical nogging node; door, L, T and V
                // connections and bracing are hidden.
                result.WallFraming.IsVisible = true;
                result.WindowFraming.IsVisible = true;
                result.DoorFraming.IsVisible = false;
                result.LConnection.IsVisible = false;
                result.FConnection.IsVisible = true;
                // Ridge visibility is set here and again after the branch with the same call, so
                // the later value is the one that remains.
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                result.VConnection.IsVisible = false;
                result.TConnection.IsVisible = false;
                result.Nogging2.IsVisible = true;
                result.Brace.IsVisible = false;
                result.VerticalNogging.IsVisible = true;
                result.Nogging.IsVisible = IsHorizontalNoggingVisible(result.Ct);
                result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                result.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
                // These three icons come from the host's Frame folder (FloorFrame or RoofFrame)
                // rather than the Flooring folder, for example Tree\RoofFrame\AddVer.png.
                result.VerAdditionalElements.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "Frame\\AddVer.png";
                result.HorAdditionalElements.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "Frame\\AddHor.png";
                result.CutOpenings.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "Frame\\CutOpenings.png";
            }
            else
            {
                // Wall siding: VerticalNogging's icon is assigned twice and ends on
                // VerticalSiding\VerticalNoging.png.
                result.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                result.VerticalNogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                result.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                result.Nogging2.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                result.VerticalNogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

                // Same door, connection and preview keys as GetLogInfo, assigned again after the
                // siding changes above; L, T and free-end connections are shown.
                result.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                result.LConnection.PreviewResourceImage = "LogOpeningFrame";
                result.TConnection.PreviewResourceImage = "LogOpeningFrame";
                result.FConnection.PreviewResourceImage = "LogOpeningFrame";
                result.VConnection.PreviewResourceImage = "LogOpeningFrame";
                result.LConnection.IsVisible = true;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                result.TConnection.IsVisible = true;
            }

            // Shared tail for both hosts: CutOpenings is shown even though GetLogInfo hid it; stud
            // details, vertical holes and horizontal details stay hidden; Ridge and Brace follow
            // IsConcreteVisible.
            result.CutOpenings.IsVisible = true;
            result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
            result.HorAdditionalElements.IsVisible = true;
            result.VerAdditionalElements.IsVisible = true;
            result.Brace.IsVisible = IsBraceVisible(result.Ct);
            result.DetailsOnStud.IsVisible = false;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false;
            return result;
        }

        /// <summary>
        /// This helper and the two below take a configuration type but return IsConcreteVisible, so
        /// the visibility of ridge, brace and horizontal nogging depends only on global state.
        /// </summary>
        static bool IsRidgeVisible(ConfigurationType ct)
        {
            var result = IsConcreteVisible();
            return result;
        }
        static bool IsBraceVisible(ConfigurationType ct)
        {
            var result = IsConcreteVisible();
            return result;
        }
        static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            var result = IsConcreteVisible();
            return result;
        }
        /// <summary>
        /// True when the active tool is not the concrete tool, or when OPEN_ALL_TREE forces every
        /// node open. In the concrete tool with OPEN_ALL_TREE false it gives false and the three
        /// helpers hide their nodes.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Builds on GetSidingInfo, sets Ct to Batting and points most preview keys at
        /// BattenOpeningFrame, then branches on host. Floor and roof hosts use the _Batten icon
        /// folders, hide the L and T connections and the second nogging node, and name the
        /// horizontal nogging Batten. Wall hosts use the horizontal-nailer captions and icons. The
        /// VerticalNogging caption is reset for both branches at the end.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // Ct is Siding while GetSidingInfo runs and becomes Batting only here.
            var result = GetSidingInfo(ft);
            result.Ct = ConfigurationType.Batting;

            result.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // A fixed English caption, replaced by Batten or by the horizontal-nailer caption in
            // whichever branch runs below.
            result.Nogging.DisplayName = "Horizontal Siding";
            result.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            result.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            result.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            result.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            result.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            result.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            result.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            result.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            result.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            result.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            if (ft != FrameHostType.WallFrame)
            {

                // Same host-to-folder rule as GetSidingInfo: RoofFrame gives Roof, and every other
                // non-wall host gives Floor, for example Tree\Floor_Batten\Bracing.png.
                var ht = "Floor";
                if (ft == FrameHostType.RoofFrame) ht = "Roof";
                result.CommonSettings.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Batten\\Common_Settings.png";
                result.WallFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Batten\\Wall_Framing.png";
                result.WindowFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Batten\\Window_Framing.png";
                result.DoorFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Batten\\Door_Framing.png";
                result.OpeningFraming.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Batten\\Opening_Framing.png";

                result.LConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Batten\\L_Connections.png";
                result.TConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Batten\\T_Connections.png";
                result.FConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Batten\\Free_End_Connection.png";
                result.VConnection.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Batten\\V_Connections.png";
                result.Ridge.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Batten\\Ridge.png";
                result.Nogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Batten\\Noging.png";
                result.Nogging2.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Batten\\Noging.png";
                // VerticalNogging takes ContinuousNoging.png from the host's Frame folder, not
                // from the _Batten folder.
                result.VerticalNogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "Frame\\ContinuousNoging.png";
                result.Brace.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ht + "_Batten\\Bracing.png";
                result.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                result.Nogging.DisplayName = "Batten";
                // L, T and free-end connections switch from BattenOpeningFrame to BattenFreeEnd on
                // floor and roof hosts; VConnection keeps BattenOpeningFrame.
                result.LConnection.PreviewResourceImage = "BattenFreeEnd";
                result.TConnection.PreviewResourceImage = "BattenFreeEnd";
                result.FConnection.PreviewResourceImage = "BattenFreeEnd";

                result.WallFraming.IsVisible = true;
                result.LConnection.IsVisible = false;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                result.TConnection.IsVisible = false;
                // Nogging2 is hidden on batten floors and roofs, although GetSidingInfo had shown
                // it for flooring.
                result.Nogging2.IsVisible = false;
                result.VerticalNogging.IsVisible = true;
            }
            else
            {
                result.VerticalNogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                result.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                result.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                // Nogging's icon is assigned twice; the HorizontalNailer path is the one kept, and
                // CommonSettings uses the same file.
                result.Nogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                result.Nogging.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                result.CommonSettings.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                result.Nogging2.ResourceImage = "pack://application:,,,/JaltaTia.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                result.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                result.LConnection.IsVisible = true;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
            }
            // Runs for both hosts and replaces the vertical-siding or flooring caption set by
            // GetSidingInfo.
            result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return result;
        }
        /// <summary>
        /// Copies Ct, Ft and every node reference into TreeInfo. Nothing is cloned, so afterwards
        /// both instances point at the same node objects. A null target is ignored. A node property
        /// added to the class must also be added here, or instances filled through the typed
        /// constructor keep their default node for it.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                // Ct and Ft are copied too, so the target's GetPreviewImage prefix follows the
                // source set.
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = this.Ft;
                TreeInfo.CommonSettings = this.CommonSettings;
                TreeInfo.WallFraming = this.WallFraming;
                TreeInfo.WindowFraming = this.WindowFraming;
                TreeInfo.DoorFraming = this.DoorFraming;
                TreeInfo.OpeningFraming = this.OpeningFraming;
                TreeInfo.LConnection = this.LConnection;
                TreeInfo.TConnection = this.TConnection;
                TreeInfo.FConnection = this.FConnection;
                TreeInfo.VConnection = this.VConnection;
                TreeInfo.Ridge = this.Ridge;
                TreeInfo.Nogging = this.Nogging;
                TreeInfo.Nogging2 = this.Nogging2;
                TreeInfo.VerticalNogging = this.VerticalNogging;
                TreeInfo.Brace = this.Brace;
                TreeInfo.CutOpenings = this.CutOpenings;
                TreeInfo.HorAdditionalElements = this.HorAdditionalElements;
                TreeInfo.VerAdditionalElements = this.VerAdditionalElements;
                TreeInfo.VertHolesElements = this.VertHolesElements;
                TreeInfo.DetailsOnHorElements = this.DetailsOnHorElements;
                TreeInfo.DetailsOnStud = this.DetailsOnStud;
            }
        }

        /// <summary>
        /// Applies this node set to the tree's tab items. Each item is matched by its TAG against a
        /// fixed string, and its caption, icon and, unless OPEN_ALL_TREE is on, visibility are
        /// copied. Only the first item with a given TAG is updated, and a tag with no matching item
        /// gives null, which the private overload ignores. Each lookup has its own try/catch, so a
        /// null collection or a throwing item skips that tag without stopping the rest.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), this.CommonSettings); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), this.WallFraming); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), this.WindowFraming); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), this.DoorFraming); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), this.OpeningFraming); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), this.LConnection); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), this.TConnection); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), this.FConnection); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), this.VConnection); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), this.Ridge); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), this.Nogging); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), this.Nogging2); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), this.VerticalNogging); } catch { }
            // Tabs tagged Bridging and Bridging2 reuse the Nogging and Nogging2 nodes, so a tree
            // that names its nogging tabs either way gets the same caption and icon.
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), this.Nogging); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), this.Nogging2); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), this.CutOpenings); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), this.Brace); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), this.HorAdditionalElements); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), this.VerAdditionalElements); } catch { }
            // The tab tag is VerHoleElements while the node is VertHolesElements; the string has
            // to match the tab's TAG exactly, or that tab is left unchanged.
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), this.VertHolesElements); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), this.DetailsOnHorElements); } catch { }
            try
            { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), this.DetailsOnStud); } catch { }
        }

        /// <summary>
        /// Writes a node's caption and icon onto one tab item. Visibility is copied only when
        /// OPEN_ALL_TREE is false, so with it on every tab keeps its current visibility. A null tab
        /// does nothing. A null node throws while its DisplayName is read, before anything is
        /// written, and the exception is swallowed.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    // Name and ImageResourceName are overwritten whenever the tab exists, whatever
                    // visibility rule applies.
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Maps a tab tag and a stud type to a preview image key made of a configuration prefix and
        /// a part name. Every branch inside the try returns, so the OpeningFraming key at the end
        /// is reached only if that switch throws.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // Prefix: VerticalSiding; Log for both WoodLog and Siding; Batten; Floor for Wood on
            // any non-wall host, roof included; and empty for Wood on walls and for every other
            // configuration type, nailer types among them.
            var sResult = "";
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    sResult = "VerticalSiding";
                    break;

                case ConfigurationType.WoodLog:
                case ConfigurationType.Siding:
                    sResult = "Log";
                    break;

                case ConfigurationType.Batting:
                    sResult = "Batten";
                    break;

                // Wood is the only configuration type whose prefix depends on Ft.
                case ConfigurationType.Wood:
                    switch (Ft)
                    {
                        case FrameHostType.WallFrame:
                            break;

                        default:
                            sResult = "Floor";
                            break;
                    }

                    break;

                default:

                    break;
            }

            try
            {
                // Ct WoodLog with tag WindowFraming and KingStud gives
                // LogWindowFraming_King_Studs. Ct Wood with Ft RoofFrame and HeaderStud gives
                // FloorWindowFraming_Header. OpeningFraming tags use the window keys.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.TopSupportHeaderStud:
                            // TopSupportHeaderStud and HeaderStud share the header key.
                            case StudType.HeaderStud:
                                return sResult + "WindowFraming_Header";

                            case StudType.KingStud:
                                return sResult + "WindowFraming_King_Studs";

                            case StudType.SillStud:
                                return sResult + "WindowFraming_Sill";

                            case StudType.TrimmerStud:
                                return sResult + "WindowFraming_Trimmer_Studs";

                            case StudType.TopTrimmerStud:
                                return sResult + "WindowFraming_Top_Trimmer_Studs";

                            case StudType.BottomCripleStud:
                                return sResult + "WindowFraming_Bottom_Cripple_Studs";

                            case StudType.TopCrippleStud:
                                return sResult + "WindowFraming_Top_Cripple_Studs";

                            case StudType.BottomTrimmerStud:
                                return sResult + "WindowFraming_Bottom_Trimmer_Studs";

                        }
                        // Stud types with no window key fall back to the WindowFraming node's
                        // stored preview key, and the prefix is not applied again.
                        return WindowFraming.PreviewResourceImage;
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return sResult + "DoorFraming_Header";

                            case StudType.KingStud:
                                return sResult + "DoorFraming_King_Studs";

                            case StudType.SillStud:
                                // Door sills reuse the window sill key. Bottom trimmer, bottom
                                // cripple and any other stud type fall through to the DoorFraming
                                // node's stored key.
                                return sResult + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return sResult + "DoorFraming_Trimmer_Studs";

                            case StudType.TopTrimmerStud:
                                return sResult + "DoorFraming_Top_Trimmer_Studs";

                            case StudType.TopCrippleStud:
                                return sResult + "DoorFraming_Top_Cripple_Studs";

                            case StudType.BottomTrimmerStud:
                            case StudType.BottomCripleStud:
                            default:
                                break;

                        }
                        return DoorFraming.PreviewResourceImage;
                    default:
                        // Any other tag, including null, lands here and is resolved by stud type.
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return sResult + "WallFraming_Top_Plate";

                            case StudType.BottomStud:
                                // Bottom plates take their variant from the tag itself:
                                // Bottom_Plate_Cut and Bottom_Plate__Not_Cut (with two
                                // underscores) select their own keys, and any other tag gives the
                                // plain bottom-plate key.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return sResult + "WallFraming_Bottom_Plate_Cut";

                                    case "Bottom_Plate__Not_Cut":
                                        return sResult + "WallFraming_Bottom_Plate__Not_Cut";

                                    default:
                                        return sResult + "WallFraming_Bottom_Plate";
                                }

                            // Nogging studs append the tag unchanged; prefix Batten and tag
                            // Nogging give BattenNogging.
                            case StudType.NoggingStud:
                                return sResult + tag;

                            case StudType.VerticalStud:
                                return sResult + "WallFraming_Vertical_Stud";

                            // Free ends and every unlisted stud type share the prefixed
                            // OpeningFrame key.
                            case StudType.WallEndFEnd:
                            default:
                                return sResult + "OpeningFrame";
                        }
                }
            }
            catch { }
            return OpeningFraming.PreviewResourceImage;
        }
        /// <summary>
        /// Renames the parameter providers inside each tab from their stud type, configuration and
        /// material, adding the nogging index suffix where the provider is a nogging type. It
        /// descends one level into double-tab opening providers to rename their nested parts.
        /// Failures are caught per tab, so one broken tab does not stop the others, and a null
        /// collection does nothing.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var ritem in treeTabs)
                    {
                        try
                        {
                            // Null tab entries and tabs without a provider list are skipped.
                            if (ritem?.RuleParamProvider != null)
                            {
                                // Tabs with these five tags keep all their provider names.
                                if (ritem.TAG != "DetailsOnHorElements" && ritem.TAG != "VerHoleElements" && ritem.TAG != "DetailsOnStud" && ritem.TAG != "AdditionalDetails" && ritem.TAG != "HorAdditionalElements")
                                {
                                    foreach (var item in ritem.RuleParamProvider)
                                    {
                                        // CustomDisplayName providers are skipped entirely: they
                                        // are neither renamed nor searched for nested parts.
                                        if ((item.TAG != "CustomDisplayName"))
                                        {
                                            // These three tags keep their names, but the switch
                                            // below still runs for them, so if one of them is a
                                            // double-tab opening provider its nested parts are
                                            // still renamed.
                                            if (item.TAG != "CustomHeaderSill" &&
                                                item.TAG != "JoinedOpeningBottomTrimmer" && item.TAG != "JoinedTrimmerCustomType")
                                            {
                                                // GetTabName falls back to the provider's GroupName
                                                // when the stud type gives no name.
                                                var value = GetTabName(Ct, item.TAG, item.GroupName, item.StudsType, mt);
                                                var nogg = item as NoggingInfoVM;
                                                // Type patterns do not match null. A NoggingInfoVM
                                                // gets the roman-numeral suffix from its Index, a
                                                // NoggingBlockVm gets its own index string, and any
                                                // other provider gets the bare name.
                                                switch (nogg)
                                                {
                                                    case NoggingInfoVM obj:
                                                        item.DisplayName = value + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(obj.Index);
                                                        break;

                                                    default:
                                                        var noggB = item as NoggingBlockVm;
                                                        switch (noggB)
                                                        {
                                                            case NoggingBlockVm obj:
                                                                item.DisplayName = value + noggB.GetIndexString();
                                                                break;

                                                            default:
                                                                item.DisplayName = value;
                                                                break;
                                                        }

                                                        break;
                                                }

                                            }

                                            // Double-tab opening providers hold their parts as
                                            // rule parameters whose ValueObject is a collection of
                                            // providers; only those collections are walked. The
                                            // parts are named by the same rules as top-level
                                            // providers, except that only CustomHeaderSill and
                                            // CustomDisplayName are skipped here.
                                            switch (item)
                                            {
                                                case DoubleTabOpeningRuleParameterProviderBase doorV4:
                                                    try
                                                    {
                                                        foreach (var opPartItem in doorV4.RuleParameters)
                                                        {
                                                            // Parameters whose ValueObject is not that exact
                                                            // collection type are passed over without error.
                                                            if (opPartItem.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> partRuleProvider)
                                                            {
                                                                foreach (IRuleParameterExtendedProvider providerItem in partRuleProvider)
                                                                {
                                                                    // Null entries in the nested collection are skipped.
                                                                    if (providerItem != null)
                                                                    {
                                                                        if ((providerItem.TAG != "CustomHeaderSill") && (providerItem.TAG != "CustomDisplayName"))
                                                                        {
                                                                            // Uses the same Ct and mt as the top-level
                                                                            // providers, so nested parts follow the
                                                                            // configuration of this node set.
                                                                            var tabName = GetTabName(Ct, providerItem.TAG, providerItem.GroupName, providerItem.StudsType, mt);
                                                                            var nogg2 = providerItem as NoggingInfoVM;
                                                                            switch (nogg2)
                                                                            {
                                                                                case NoggingInfoVM obj:
                                                                                    providerItem.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(obj.Index);
                                                                                    break;

                                                                                default:
                                                                                    var nogg2B = providerItem as NoggingBlockVm;
                                                                                    switch (nogg2B)
                                                                                    {
                                                                                        case NoggingBlockVm obj:
                                                                                            providerItem.DisplayName = tabName + nogg2B.GetIndexString();
                                                                                            break;

                                                                                        default:
                                                                                            providerItem.DisplayName = tabName;
                                                                                            break;
                                                                                    }

                                                                                    break;
                                                                            }

                                                                        }
                                                                    }
                                                                }

                                                            }
                                                        }
                                                    }
                                                    catch { }
                                                    break;

                                                default:
                                                    break;
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the name StudTypeUtilities derives from stud type, configuration, material and
        /// tab tag. It returns defaultValue when the stud type is INVALID, when that name is null,
        /// empty or whitespace, or when the lookup throws. A provider with StudType INVALID and
        /// GroupName X is named X.
        /// </summary>
        private string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                // INVALID skips the lookup entirely.
                if (st != StudType.INVALID)
                {
                    var tabName = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(tabName))
                    {
                        return tabName;
                    }
                }
            }
            catch { }
            // Reached for INVALID, a blank name, or an exception; the value may itself be null if
            // the caller passed a null GroupName.
            return defaultValue;
        }
    }
}
