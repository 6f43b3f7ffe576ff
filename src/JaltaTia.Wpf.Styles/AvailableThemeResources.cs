/*
 * Holds the theme resource sets: one shared common set plus a lookup from theme type to its own
 * set, all created in the constructor.
 */
using System.Collections.Generic;

namespace JaltaTia.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        #region Properties

        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = [];
        public IThemeResources CommonResources { get; set; }

        #endregion //Properties

        #region Constructor

        public AvailableThemeResources()
        {
            this.CommonResources = new CommonTheme();
            // Dictionary.Add throws on a duplicate key, so each ThemeType can be registered only
            // once.
            this.ThemesResources.Add(ThemeType.Light, new LightTheme());
            this.ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }

        #endregion //Constructor
    }
}
