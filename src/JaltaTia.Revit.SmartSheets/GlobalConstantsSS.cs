using System.Text;
using Ac.Mui;

namespace JaltaTia.Revit.SmartSheets
{
    /// <summary>
    /// Shared names used across the add-in. The localized fields are read once, when the type first
    /// initializes, so a later language change does not reach them. All fields are static and
    /// assignable rather than const, so a runtime change affects every later reader.
    /// </summary>
    class GlobalConstantsSS
    {
        /// <summary>
        /// Does nothing, since every member is static.
        /// </summary>
        public GlobalConstantsSS()
        {
        }
       
        /// <summary>
        /// Built by casting a raw number to BuiltInParameter rather than using a named member. The
        /// cast compiles for any value, so the number itself is what Revit receives.
        /// </summary>
        public static Autodesk.Revit.DB.BuiltInParameter Parameter_Associated_ViewSheet_Assembly_Instance_Id = (Autodesk.Revit.DB.BuiltInParameter)(-1005179L);

        /// <summary>
        /// Static and assignable, so changing it affects every later reader in the process.
        /// </summary>
        public static bool IsPROVersion = true;

        #region Прочии

        #region Файлы для управления параметрами FileName
        /// <summary>
        /// Наборы пользовательских параметров для управления параметрами экземпляров видов на листах
        /// </summary>
        public static string File_Parameters = "SmartSheets_Parameters.xml";
        
        
        /// <summary>
        /// Наборы группировок параметров для управления параметрами экземпляров видов на листах
        /// </summary>
        public static string File_Grouping = "SmartSheets_Grouping.xml";

        /// <summary>
        /// Файл общих параметров
        /// </summary>
        public static string File_SharedParametersFileName = "SmartSheetsSharedParameters.xml";
        #endregion

        #region Файлы для управления параметрами Размещения Видов

        /// <summary>
        /// Наборы пользовательских параметров для управления параметрами Размещения Видов на листах
        /// </summary>
        public static string File_ParametersVieports = "SmartSheetsVieports_Parameters.xml";
        /// <summary>
        /// Наборы группировок параметров для управления Размещения Видов на листах
        /// </summary>
        public static string File_GroupingVieports = "SmartSheetsVieports_Grouping.xml";

        #endregion

        #region Constant Workble File
        
        /// <summary>
        /// File with selected parameters for controller ReviewSheets
        /// </summary>
        public static string File_Controller_ReviewSheets_SelectedParameters = "ElementInfoControlerReviewSheets_SelectedParameters.xml";
        /// <summary>
        /// File with selected grouping for controller ReviewSheets
        /// </summary>
        public static string File_Controller_ReviewSheets_Grouping = "ElementInfoControlerReviewSheets_Grouping.xml";
        #endregion


        #region Caption

        /// <summary>
        /// Префикс для имени дубликата
        /// </summary>
        public static string Caption_DuplicatePrefix = "<Duplicate>";

        /// <summary>
        /// Префикс для имени Revision Schedule
        /// </summary>
        public static string Caption_Revision_Schedule = "<Revision Schedule>";
        #endregion

        #region Наборы правил параметров

        /// <summary>
        /// Набор параметров для создания листов
        /// </summary>
        public static string RuleParameterSetName_CreateSheet = "SmartSheets_ParameterSet_CreateSheet_V0"; 
        /// <summary>
        /// Набор параметров Размещения Видов на листах
        /// </summary>
        public static string RuleParameterSetName_ViewportsSheets = "SmartSheets_ParameterSet_ViewportsSheets_V0"; 
        /// <summary>
        /// Набор основных параметров
        /// </summary>
        public static string RuleParameterSetName_Core = "SmartSheets_ParameterSet_Core_V2"; 
        /// <summary>
        /// Набор параметров Create Building Views
        /// </summary>
        public static string RuleParameterSetName_BuildingViews = "SmartSheets_ParameterSet_BuildingViews_V0"; 
        /// <summary>
        /// Набор параметров Delete Selected Viewport
        /// </summary>
        public static string RuleParameterSetName_DeleteViewport = "SmartSheets_ParameterSet_DeleteViewport_V0";
        /// <summary>
        /// Набор параметров для Mini
        /// </summary>
        public static string RuleParameterSetName_Mini = "SmartSheets_ParameterSet_Mini_V0";

        #endregion

        #region Параметры для настройки размещения видов

        /// <summary>
        /// Масштаб
        /// </summary>
        public static string RuleParameterName_Scale = "Scale";
        /// <summary>
        /// ToolTip для масштаба
        /// </summary>
        public static string RuleParameterToolTip_Scale = Localization.GetString("toolTipDescriptionScale");
        /// <summary>
        /// Обрезка
        /// </summary>
        public static string RuleParameterName_Crop = "Crop";
        /// <summary>
        /// ToolTip для обрезки
        /// </summary>
        public static string RuleParameterToolTip_Crop = Localization.GetString("toolTipDescriptionCrop");

        public static string RuleParameterName_KeepCrop = "KeepCrop";

        public static string RuleParameterToolTip_KeepCrop = Localization.GetString("toolTipDescriptionKeepCrop");
        /// <summary>
        /// Закрашивание
        /// </summary>
        public static string RuleParameterName_VisualStyle = "VisualStyle";
        /// <summary>
        /// ToolTip для закрашивания
        /// </summary>
        public static string RuleParameterToolTip_VisualStyle = Localization.GetString("toolTipDescriptionVisualStyle");
        /// <summary>
        /// Детализация
        /// </summary>
        public static string RuleParameterName_DetailLevel = "DetailLevel";
        /// <summary>
        /// ToolTip для детализации
        /// </summary>
        public static string RuleParameterToolTip_DetailLevel = Localization.GetString("toolTipDescriptionDetailLevel");
        /// <summary>
        /// Шаблон вида
        /// </summary>
        public static string RuleParameterName_ViewTemplate = "ViewTemplate";
        /// <summary>
        /// ToolTip для шаблона вида
        /// </summary>
        public static string RuleParameterToolTip_ViewTemplate = Localization.GetString("toolTipDescriptionViewTemplate");
        /// <summary>
        /// Положение вида на листе
        /// </summary>
        public static string RuleParameterName_PlacementMethodOrigin = "PlacementMethodOrigin";
        /// <summary>
        /// ToolTip для положения вида на листе
        /// </summary>
        public static string RuleParameterToolTip_PlacementMethodOrigin = Localization.GetString("toolTipDescriptionPlacementMethodOrigin");
        /// <summary>
        /// Удалить обозначение вида
        /// </summary>
        public static string RuleParameterName_DeleteViewport = "DeleteViewport"; 
        #endregion

        #region Параметры для настройки Построения Видов на Планах

        /// <summary>
        /// Дубликаты
        /// </summary>
        public static string RuleParameterName_DuplicateViews = "DuplicateViews";
        /// <summary>
        /// Количество
        /// </summary>
        public static string RuleParameterName_ViewCount = "ViewCount"; 
        #endregion

        #endregion

        #region Наименования колонок
       
        /// <summary>
        /// ID Info 4 Revit
        /// </summary>
        public static string ColumnName_AGAElementHid = "AGAElementHid";
        /// <summary>
        /// Элемент
        /// </summary>
        public static string ColumnName_Element = "Element";
        /// <summary>
        /// Отображать
        /// </summary>
        public static string ColumnName_Display = "Display";
        /// <summary>
        /// Имя
        /// </summary>
        public static string ColumnName_Name = "Name";
        /// <summary>
        /// Наименование Листа
        /// </summary>
        public static string ColumnName_SheetName = "SheetName";
        /// <summary>
        /// Отображаемое наименование Листа
        /// </summary>
        public static string ColumnName_DisplayName = "DisplayName";

        /// <summary>
        /// Вид
        /// </summary>
        public static string ColumnName_View = "View";

        /// <summary>
        /// ShortInfo Листа
        /// </summary>
        public static string ColumnName_SheetInfo = "SheetInfo";

        /// <summary>
        /// Колонка данных Листа
        /// </summary>
        public static string ColumnName_SheetColumn = "SheetColumn";

        /// <summary>
        /// Колонка Данных Вида на листе
        /// </summary>
        public static string ColumnName_ViewColumn = "ViewColumn";

        /// <summary>
        /// Шортинфо вида на листе
        /// </summary>
        public static string ColumnName_ViewInfo = "ViewInfo";
        
        /// <summary>
        /// Дисциплина
        /// </summary>
        public static string ColumnName_Discipline = "Discipline";
        /// <summary>
        /// Имя
        /// </summary>
        public static string ColumnName_ViewName = "ViewName";

        /// <summary>
        /// Колонка областей видов
        /// </summary>
        public static string ColumnName_ViewportColumn = "ViewportColumn";

        /// <summary>
        /// Значение
        /// </summary>
        public static string ColumnName_Value = "Value";

        /// <summary>
        /// Уровень
        /// </summary>
        public static string ColumnName_Level = "Level";

        /// <summary>
        /// Имя уровня
        /// </summary>
        public static string ColumnName_LevelName = "LevelName";

        /// <summary>
        /// Выбор элемента
        /// </summary>
        public static string ColumnName_Selected = "Selected";

        /// <summary>
        /// Выбор Зависимого Элемента
        /// </summary>
        public static string ColumnName_SelectedDep = "SelectedDep";

        /// <summary>
        /// Тип вида
        /// </summary>
        public static string ColumnName_ViewType = "ViewType";

        /// <summary>
        /// Тип элемента для контроллера
        /// </summary>
        public static string ColumnName_ElementType = "ElType";

        #endregion

        #region typesofviewport

        /// <summary>
        /// Each field here holds the text after ParameterName_; for example,
        /// ParameterName_DL_Legend is "DL_Legend".
        /// </summary>
        public static string ParameterName_DL_Legend = "DL_Legend";

        public static string ParameterName_DL_LegendBlock = "DL_LegendBlock";

        public static string ParameterName_DL_LegendData = "DL_LegendData";

        public static string ParameterName_DL_LegendForm = "DL_LegendForm";

        public static string ParameterName_QL_LegendBlock = "QL_LegendBlock";

        public static string ParameterName_QL_LegendData = "QL_LegendData";

        public static string ParameterName_QL_LegendForm = "QL_LegendForm";

        public static string ParameterName_BID_SortMark_Data = "BID_SortMark_Data";

        #endregion

        #region Redirect lib JaltaTia.ElementInfo4Revit

        /// <summary>
        /// Парметр SheetNumber
        /// </summary>
        public static string ParameterName_SheetNumber = "SheetNumber";

        /// <summary>
        /// Unlike the names above, these contain spaces and differ from their field names:
        /// ParameterName_Title_on_Sheet is "Title for Sheet".
        /// </summary>
        public static string ParameterName_MainView = "Main View";

        public static string ParameterName_Title_on_Sheet = "Title for Sheet";

        #endregion

        #region all other

        /// <summary>
        /// Все категории
        /// </summary>
        public static string AllCategories = Localization.GetString("comboBoxItemAllCategories");
        /// <summary>
        /// Smart Modeling
        /// </summary>
        public static string SmartModelling = Localization.GetString("comboBoxItemSmartModelling");
        /// <summary>
        /// Fast Documentation
        /// </summary>
        public static string FastDocumentation = Localization.GetString("comboBoxItemFastDocumentation");
        /// <summary>
        /// BIM Tree Manager
        /// </summary>
        public static string BimTreeManager = Localization.GetString("comboBoxItemBimTreeManager");
        /// <summary>
        /// Cut Opening Pro
        /// </summary>
        public static string CutOpeningPro = Localization.GetString("comboBoxItemCutOpeningPro");
        /// <summary>
        /// Sustainable Design
        /// </summary>
        public static string SustainableDesign = Localization.GetString("comboBoxItemSustainableDesign");
        /// <summary>
        /// WoodFraming
        /// </summary>
        public static string WoodFraming = Localization.GetString("comboBoxItemWoodFraming");
        /// <summary>
        /// MEPEngineeringPro
        /// </summary>
        public static string MEPEngineeringPro = Localization.GetString("comboBoxItemMEPEngineeringPro");
        /// <summary>
        /// SmartBrowserPro
        /// </summary>
        public static string SmartBrowserPro = Localization.GetString("comboBoxItemSmartBrowserPro");

        #endregion
    }
}
